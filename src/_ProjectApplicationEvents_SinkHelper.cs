/*
 * Implements _ProjectApplicationEvents with one int field, m_dwCookie, which the internal
 * constructor sets to zero.
 */
namespace torneTec.ProjectApplicationLib
{
  using System.Runtime.InteropServices;

  
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ProjectApplicationEvents_SinkHelper : _ProjectApplicationEvents
  {

    public int m_dwCookie;
    internal _ProjectApplicationEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
    }
    
  }

}
