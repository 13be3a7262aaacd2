/*
 * Defines APP_TYPE with five named values numbered one through five.
 */
namespace torneTec.ProjectApplicationLib
{
#pragma warning disable 169


  public enum APP_TYPE
  {
    atECP = 1,
    atPSSC = 2,
    atHIL = 3,
    atRESERVED2 = 4,
    atRESERVED3 = 5,
  }

}
