// Stand-in for the product's Common.DataTypes interop library, which no registry serves. It holds
// only the collection types that torneTec.ProjectApplicationLib names; IStrings has the two
// members its callers read.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.DataTypes
{
	[ComImport]
	[Guid("D26BD257-B48B-479E-9589-1FE7BFB57421")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStrings
	{
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		string this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	[ComImport]
	[Guid("E3A5C74F-CCBD-4FFA-8104-5766008DCEB1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILongs
	{
	}

	[ComImport]
	[Guid("ECE33085-2D1C-4777-8E1B-4CA10A63FF87")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUnknowns
	{
	}
}
