/*
 * Delegate whose parameters copy ApplicationUpdating on IDSApplicationManagerEvents;
 * ComVisible(false) keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComVisible(false)]
	public delegate void IDSApplicationManagerEvents_ApplicationUpdatingEventHandler([MarshalAs(UnmanagedType.Interface)] IDSApplication Application, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);
}
