/*
 * Declares a COM interface, reached through IUnknown, for working with navigator items. It can add
 * an item under a parent, remove it, look one up by a search item and two int masks, enumerate
 * items by index, and get a storage path or root item for a component name and file extension.
 * Activate, Contains and LockModifiedState take or return plain ints rather than booleans.
 */
namespace torneTec.ProjectApplicationLib
{

  using torneTec.ProjectExperimentInternalLib5;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("650B32C8-6DA9-4051-8161-D5386C177ABE")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSApplication : IDSExperiment
  {
    /// <summary>
    /// The order of members here fixes their vtable slots, so inserting or reordering them
    /// misaligns every later call into the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Parent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDSNavigatorItem GetItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IDSNavigatorItem EnumItem([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetStoragePath([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension, int Flags);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDSNavigatorItem GetRootItem([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Activate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    int Contains([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void LockModifiedState([In] int Lock);
  }

}
