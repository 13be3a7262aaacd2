/*
 * Delegate whose parameters copy ProjectUpdated on IDSApplicationManagerEvents; ComVisible(false)
 * keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComVisible(false)]
	public delegate void IDSApplicationManagerEvents_ProjectUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDSPAProject Project, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);
}
