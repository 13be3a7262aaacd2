namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// Event interface over _ProjectApplicationEvents; the source interface has no events.
  /// </summary>
  [ComEventInterface(typeof(_ProjectApplicationEvents), typeof(_ProjectApplicationEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _ProjectApplicationEvents_Event
  {
  }

}
