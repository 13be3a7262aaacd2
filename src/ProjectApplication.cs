namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// Coclass interface with the IID of _ProjectApplication: new ProjectApplication() creates a
  /// ProjectApplicationClass.
  /// </summary>
  [ComImport]
  [Guid("1BDBC2D0-6152-4B98-80D1-FB05D2D0E2F5")]
  [CoClass(typeof(ProjectApplicationClass))]
  public interface ProjectApplication : _ProjectApplication, _ProjectApplicationEvents_Event
  {
  }

}
