// Stand-in for the ProjectApplication COM server: the plain objects that it hands out.
namespace torneTec.ProjectApplicationServer
{

  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.Common.DataTypes;
  using torneTec.Common.Serialization;
  using torneTec.ProjectExperimentInternalLib5;

  /// <summary>
  /// The names that the Enum methods return.
  /// </summary>
  internal sealed class Strings : IStrings
  {
    private readonly string[] values;

    public Strings(string[] values)
    {
      this.values = values;
    }

    public int Count
    {
      get { return this.values.Length; }
    }

    public string this[int Index]
    {
      get { return Values.At(this.values, Index); }
    }
  }

  internal sealed class NavigatorItem : IDSNavigatorItem
  {
  }

  /// <summary>
  /// The stream that plug-ins read an application's information from and save it to.
  /// </summary>
  internal sealed class Serialize : IDSSerialize
  {
  }

  internal static class Values
  {
    /// <summary>
    /// The entry at Index; an index out of range fails with E_INVALIDARG.
    /// </summary>
    public static T At<T>(IList<T> list, int Index)
    {
      if (Index < 0 || Index >= list.Count)
        throw new COMException("Index " + Index + " is out of range.", ProjectApplicationServer.E_INVALIDARG);
      return list[Index];
    }
  }

}
