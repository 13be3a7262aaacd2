/*
 * Interface to a project object in native code, extending IDSProject2. It offers read-only name,
 * root and counts, and navigator item management. It also gives indexed and active access to
 * experiments and applications, activation of either by name, saving and closing. Calls go through
 * the object's vtable in declaration order, so members must keep their order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComImport]
	[Guid("5349CD2F-FA1E-4233-ADAA-5028A8BC83D7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSPAProject : torneTec.ProjectExperimentInternalLib5.IDSProject2
	{
		/// <summary>
		/// The DispId values record dispatch identifiers. Since the interface is IUnknown-based,
		/// managed calls go by vtable slot, not by these identifiers.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		string ProjectRoot
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Only a getter is declared, so the count cannot be assigned from managed code.
		/// </summary>
		[DispId(1610678274)]
		int ExperimentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddItem([In][MarshalAs(UnmanagedType.Interface)] torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem Item, [In][MarshalAs(UnmanagedType.Interface)] torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem Parent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveItem([In][MarshalAs(UnmanagedType.Interface)] torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem GetItem([In][MarshalAs(UnmanagedType.Interface)] torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem EnumItem([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStoragePath([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension, [In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem GetRootItem([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension);

		/// <summary>
		/// Each experiment comes back as an interface pointer wrapped in a runtime callable
		/// wrapper, which keeps the native object alive while it is referenced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSExperiment GetExperiment([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSExperiment GetActiveExperiment();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		/// <summary>
		/// The name is passed in as a BSTR. A failing HRESULT from the native side is thrown as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActivateExperiment([In][MarshalAs(UnmanagedType.BStr)] string ExperimentName);

		[DispId(1610809344)]
		int ApplicationCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Index carries no [In] attribute, unlike its neighbours, but a by-value int is marshaled
		/// in only either way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDSApplication GetApplication(int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDSApplication GetActiveApplication();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActivateApplication([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);
	}
}
