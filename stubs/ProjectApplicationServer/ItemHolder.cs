// Stand-in for the ProjectApplication COM server: the navigator items and storage paths that a
// project and an application keep over their own folder.
namespace torneTec.ProjectApplicationServer
{

  using System.Collections.Generic;
  using System.IO;
  using torneTec.ProjectExperimentInternalLib5;

  internal abstract class ItemHolder
  {
    private readonly List<IDSNavigatorItem> items = new List<IDSNavigatorItem>();
    private readonly Dictionary<(string, string), IDSNavigatorItem> rootItems = new Dictionary<(string, string), IDSNavigatorItem>();

    protected ItemHolder(string folder)
    {
      this.Folder = Path.GetFullPath(folder);
    }

    public string Folder { get; }

    /// <summary>
    /// The stand-in keeps the items in a flat list; Parent is not recorded.
    /// </summary>
    public void AddItem(IDSNavigatorItem Item, IDSNavigatorItem Parent)
    {
      this.items.Add(Item);
    }

    public void RemoveItem(IDSNavigatorItem Item)
    {
      this.items.Remove(Item);
    }

    /// <summary>
    /// Returns SearchItem when it is held here, else null; the masks select nothing in the
    /// stand-in.
    /// </summary>
    public IDSNavigatorItem GetItem(IDSNavigatorItem SearchItem, int Mask, int FlagMask)
    {
      return this.items.Contains(SearchItem) ? SearchItem : null;
    }

    /// <summary>
    /// Null past the last item, which ends an enumeration.
    /// </summary>
    public IDSNavigatorItem EnumItem(int Index)
    {
      return Index >= 0 && Index < this.items.Count ? this.items[Index] : null;
    }

    /// <summary>
    /// The trailing dot keeps a dotted component name whole: only that dot is replaced.
    /// </summary>
    public string GetStoragePath(string ComponentName, string FileExtension, int Flags)
    {
      return Path.ChangeExtension(Path.Combine(this.Folder, ComponentName) + ".", FileExtension);
    }

    public IDSNavigatorItem GetRootItem(string ComponentName, string FileExtension)
    {
      IDSNavigatorItem item;
      if (!this.rootItems.TryGetValue((ComponentName, FileExtension), out item))
        this.rootItems.Add((ComponentName, FileExtension), item = new NavigatorItem());
      return item;
    }
  }

}
