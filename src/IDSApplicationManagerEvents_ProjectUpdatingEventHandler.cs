/*
 * Delegate whose parameters copy ProjectUpdating on IDSApplicationManagerEvents; ComVisible(false)
 * keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComVisible(false)]
	public delegate void IDSApplicationManagerEvents_ProjectUpdatingEventHandler([MarshalAs(UnmanagedType.Interface)] IDSPAProject Project, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);
}
