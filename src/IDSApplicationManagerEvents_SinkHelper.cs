/*
 * Receives the four event callbacks from a COM source and forwards each to its delegate field,
 * doing nothing when that field is null. The provider builds one sink per subscription with a
 * single delegate set, so a sink answers one event and ignores the other three, and m_dwCookie
 * records its Advise cookie.
 */
namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;

  
  /// <summary>
  /// ClassInterfaceType.None exposes no class interface, so the source reaches the sink only
  /// through IDSApplicationManagerEvents; FHidden hides the type from type-library browsers.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IDSApplicationManagerEvents_SinkHelper : IDSApplicationManagerEvents
  {

    public void ApplicationUpdating(IDSApplication A_1, PAUpdateReason A_2)
    {
      if (this.m_ApplicationUpdatingDelegate == null)
        return;
      this.m_ApplicationUpdatingDelegate(A_1, A_2);
    }
    public void ApplicationUpdated(IDSApplication A_1, PAUpdateReason A_2)
    {
      if (this.m_ApplicationUpdatedDelegate == null)
        return;
      this.m_ApplicationUpdatedDelegate(A_1, A_2);
    }
    public void ProjectUpdating(IDSPAProject A_1, PAUpdateReason A_2)
    {
      if (this.m_ProjectUpdatingDelegate == null)
        return;
      this.m_ProjectUpdatingDelegate(A_1, A_2);
    }
    public void ProjectUpdated(IDSPAProject A_1, PAUpdateReason A_2)
    {
      if (this.m_ProjectUpdatedDelegate == null)
        return;
      this.m_ProjectUpdatedDelegate(A_1, A_2);
    }
    public IDSApplicationManagerEvents_ApplicationUpdatingEventHandler m_ApplicationUpdatingDelegate;
    public IDSApplicationManagerEvents_ApplicationUpdatedEventHandler m_ApplicationUpdatedDelegate;
    public IDSApplicationManagerEvents_ProjectUpdatingEventHandler m_ProjectUpdatingDelegate;
    public IDSApplicationManagerEvents_ProjectUpdatedEventHandler m_ProjectUpdatedDelegate;
    /// <summary>
    /// Zero until the provider stores the cookie from Advise, which Unadvise later needs.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Internal, so only this assembly creates sinks; every field starts cleared.
    /// </summary>
    internal IDSApplicationManagerEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_ApplicationUpdatingDelegate = (IDSApplicationManagerEvents_ApplicationUpdatingEventHandler) null;
      this.m_ApplicationUpdatedDelegate = (IDSApplicationManagerEvents_ApplicationUpdatedEventHandler) null;
      this.m_ProjectUpdatingDelegate = (IDSApplicationManagerEvents_ProjectUpdatingEventHandler) null;
      this.m_ProjectUpdatedDelegate = (IDSApplicationManagerEvents_ProjectUpdatedEventHandler) null;
    }
    
  }

}
