namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// Default interface of the component. Its methods are reached through the other interfaces of
  /// ProjectApplicationClass, so it declares none.
  /// </summary>
  [ComImport]
  [Guid("1BDBC2D0-6152-4B98-80D1-FB05D2D0E2F5")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface _ProjectApplication
  {
  }

}
