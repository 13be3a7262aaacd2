/*
 * Declares the manager's COM interface, whose methods are called by position: an IUnknown-based
 * ComImport interface maps each method to a vtable slot in declaration order, so reordering,
 * inserting or removing a method shifts every later call into the wrong slot. Names go in as BSTRs
 * and lists of names come back as IStrings. The experiment and application methods come in pairs
 * that take the same arguments.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	/// <summary>
	/// Manager interface of the component; its slots follow the order ProjectApplicationClass
	/// declares them in.
	/// </summary>
	[ComImport]
	[Guid("7E6B7AF2-A49D-4A25-8136-53B7A3D414B7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSApplicationManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSProject GetActiveProject();

		/// <summary>
		/// The result is an int, not a bool: with no MarshalAs it crosses as a plain 32-bit
		/// integer, so callers test it against zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsLoading();

		/// <summary>
		/// The handle crosses as a VARIANT (UnmanagedType.Struct), so any object that converts to
		/// one can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddIcon([In][MarshalAs(UnmanagedType.Struct)] object IconHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddIcons([In][MarshalAs(UnmanagedType.Struct)] object ImageListHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem NewItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddStateIcon([In][MarshalAs(UnmanagedType.Struct)] object StateIconHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddStateIcons([In][MarshalAs(UnmanagedType.Struct)] object StateImageListHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshViews();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.Common.DataTypes.IStrings EnumProjects([In][MarshalAs(UnmanagedType.BStr)] string Root);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.Common.DataTypes.IStrings EnumExperiments([In][MarshalAs(UnmanagedType.BStr)] string Root);

		/// <summary>
		/// Takes the same three arguments, in the same order, as LoadProjectAndApplication.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadProjectAndExperiment([In][MarshalAs(UnmanagedType.BStr)] string Project, [In][MarshalAs(UnmanagedType.BStr)] string Experiment, [In][MarshalAs(UnmanagedType.BStr)] string Root);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDSPAProject GetActivePAProject();

		/// <summary>
		/// Root is a folder path; the example passes a project's folder to list that project's
		/// applications.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.Common.DataTypes.IStrings EnumApplications([In][MarshalAs(UnmanagedType.BStr)] string Root);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadProjectAndApplication([In][MarshalAs(UnmanagedType.BStr)] string Project, [In][MarshalAs(UnmanagedType.BStr)] string Application, [In][MarshalAs(UnmanagedType.BStr)] string Root);
	}
}
