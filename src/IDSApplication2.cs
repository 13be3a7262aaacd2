/*
 * Declares a second COM interface that extends IDSApplication, redeclares each of its nine members
 * with new in the same order, and adds none of its own.
 */
namespace torneTec.ProjectApplicationLib
{

  using torneTec.ProjectExperimentInternalLib5;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("60489303-9DCF-4641-ADC2-9C975EC058AA")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSApplication2 : IDSApplication
  {
    /// <summary>
    /// The members are repeated because COM interop does not place an inherited interface's members
    /// in a derived COM interface's vtable. These declarations take this interface's slots in
    /// declaration order, so their order must stay as it is.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void AddItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Parent);
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDSNavigatorItem GetItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDSNavigatorItem EnumItem([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    new string GetStoragePath([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension, int Flags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDSNavigatorItem GetRootItem([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension);
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Activate();
    /// <summary>
    /// Contains returns an int rather than a bool, so callers test the number themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new int Contains([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void LockModifiedState([In] int Lock);
  }

}
