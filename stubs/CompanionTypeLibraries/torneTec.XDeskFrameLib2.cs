// Stand-in for the product's XDeskFrameLib2 interop library, which no registry serves. It holds
// the frame's component life-cycle interfaces with the members ProjectApplicationClass implements.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.XDeskFrameLib2
{
	[ComImport]
	[Guid("BEC3E6D5-27CD-4223-94E1-255A9A88F365")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComponentInitialize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Connect([In][MarshalAs(UnmanagedType.IUnknown)] object punkOwner, [In][MarshalAs(UnmanagedType.Struct)] object varReserved);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetResourcePath([In, Optional][MarshalAs(UnmanagedType.Struct)] object varProduct, [In, Optional][MarshalAs(UnmanagedType.Struct)] object varLocale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectToOtherComponents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartupCompleted();
	}

	[ComImport]
	[Guid("7F7FB1E1-9A66-460D-AEFA-6F6C96AF1871")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComponentInitialize2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinalizeInitialization();
	}

	[ComImport]
	[Guid("FCED6551-DBA0-4C3A-AB5F-DD948CC37E1E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComponentFinalize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShutDownRequest(out sbyte pbIsPossible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartShutdown(out sbyte pbStopShutdown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveNonPersistentGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveComponentConnections();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect();
	}
}
