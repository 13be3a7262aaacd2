/*
 * Delegate whose parameters copy ApplicationUpdated on IDSApplicationManagerEvents;
 * ComVisible(false) keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComVisible(false)]
	public delegate void IDSApplicationManagerEvents_ApplicationUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDSApplication Application, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);
}
