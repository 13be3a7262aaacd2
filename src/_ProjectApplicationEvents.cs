namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// First source interface of the component. Its IID is the one the event provider spells as
  /// bytes; it declares no events.
  /// </summary>
  [ComImport]
  [Guid("07DC0C51-46E7-4F20-9541-8D169811A36F")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _ProjectApplicationEvents
  {
  }

}
