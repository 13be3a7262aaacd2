// Stand-in for the product's Common.Serialization interop library, which no registry serves. It
// holds only the one type that torneTec.ProjectApplicationLib names, without members.
using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
	[ComImport]
	[Guid("C43DCB72-F2F2-4AAA-8E6E-5B0500848854")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSSerialize
	{
	}
}
