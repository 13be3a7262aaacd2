/*
 * Extends the core component provider with GetCorePlatformManager. COM interop does not place
 * inherited members in a derived interface's vtable. For that reason, the seven base getters are
 * redeclared here with new, in the base order, ahead of the added method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComImport]
	[Guid("03AE70EC-1E1F-4398-8367-3073D3A6F3F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSCoreComponentProvider2 : IDSCoreComponentProvider
	{
		/// <summary>
		/// Removing or reordering these redeclarations would shift GetCorePlatformManager into
		/// another slot, so a call to it would run a different native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreManagement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreProjectManager();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreProject([In][MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreApplication([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetHardwareSystemSpecification([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreHWSystems([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetCoreHWPeripheryManager();

		/// <summary>
		/// The only member new to this interface; it occupies the slot right after the seven
		/// redeclared getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCorePlatformManager();
	}
}
