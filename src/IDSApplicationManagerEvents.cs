/*
 * Describes callbacks that native code invokes on a managed implementation to report changes to
 * applications and projects. Each call carries the affected object and a PAUpdateReason value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComImport]
	[Guid("19C2EDC3-49C1-407E-90B3-36553F452C11")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSApplicationManagerEvents
	{
		/// <summary>
		/// The delegate types in the neighbouring files copy these four signatures one to one, so a
		/// change here must be mirrored there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplicationUpdating([MarshalAs(UnmanagedType.Interface)] IDSApplication Application, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplicationUpdated([MarshalAs(UnmanagedType.Interface)] IDSApplication Application, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProjectUpdating([MarshalAs(UnmanagedType.Interface)] IDSPAProject Project, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProjectUpdated([MarshalAs(UnmanagedType.Interface)] IDSPAProject Project, [ComAliasName("torneTec.ProjectApplicationLib.PAUpdateReason")] PAUpdateReason Reason);
	}
}
