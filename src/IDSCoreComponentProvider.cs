/*
 * Interface through which managed code asks a native object for core components, some of them by
 * project or application name. Each getter returns a bare IUnknown wrapped as object. Callers must
 * cast the result to the interface they expect; the cast performs a QueryInterface and throws
 * InvalidCastException if the object does not support it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	[ComImport]
	[Guid("D51A3080-A3E7-457B-B7F3-51B6A40BB516")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSCoreComponentProvider
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreManagement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreProjectManager();

		/// <summary>
		/// ProjectName travels in only, as a BSTR; nothing is written back to the caller's string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreProject([In][MarshalAs(UnmanagedType.BStr)] string ProjectName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreApplication([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetHardwareSystemSpecification([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreHWSystems([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCoreHWPeripheryManager();
	}
}
