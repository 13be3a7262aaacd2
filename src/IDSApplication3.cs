/*
 * Declares a COM interface for an application object in native code. Through it, navigator items
 * are added under a parent, removed, looked up by mask or fetched by index, and storage paths and
 * root items are requested by component name and file extension. Version and type data come back
 * through out parameters. The runtime forwards each call through the object's vtable, so
 * declaration order fixes slot order and must stay as it is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	/// <summary>
	/// Casting a COM object to this interface triggers a QueryInterface for this GUID. No method
	/// uses PreserveSig, so a failing HRESULT surfaces as an exception instead of a return value.
	/// </summary>
	[ComImport]
	[Guid("73B5CE09-1695-4947-9CFC-DD566920A6DC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSApplication3 : IDSApplication2
	{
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
		string GetStoragePath([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension, int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem GetRootItem([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Contains([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LockModifiedState([In] int Lock);

		/// <summary>
		/// All five values are filled by the callee; the two strings arrive as BSTRs that the
		/// marshaler converts to managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Version([MarshalAs(UnmanagedType.BStr)] out string pProduct, out int pMajor, out int pMinor, out int plMaintenance, [MarshalAs(UnmanagedType.BStr)] out string pBuild);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Type(out int pVal);
	}
}
