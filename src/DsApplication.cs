namespace torneTec.ProjectApplicationLib
{

  using System.Runtime.InteropServices;

  /// <summary>
  /// Coclass interface with the IID of IDSApplication3: new DsApplication() creates a
  /// DsApplicationClass. It adds no members.
  /// </summary>
  [ComImport]
  [Guid("73B5CE09-1695-4947-9CFC-DD566920A6DC")]
  [CoClass(typeof(DsApplicationClass))]
  public interface DsApplication : IDSApplication3
  {
  }

}
