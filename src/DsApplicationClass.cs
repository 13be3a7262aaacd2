/*
 * Declares a managed class backed by a COM object. Each method has no managed body, and the
 * runtime forwards each call to the wrapped COM object, passing strings as BSTRs and navigator
 * items as COM interfaces. Every method is virtual so it can serve the IDSApplication3 and
 * DsApplication interfaces the class implements.
 */
namespace torneTec.ProjectApplicationLib
{

  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using torneTec.ProjectExperimentInternalLib5;

  /// <summary>
  /// ClassInterfaceType.None exposes no class interface, so callers reach the COM object only
  /// through the listed interfaces. FCanCreate marks the class as creatable, and with ComImport and
  /// the Guid, constructing an instance creates the COM object.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("76F4D8E5-7D7F-4D9D-A656-F80E54612F10")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class DsApplicationClass : IDSApplication3, DsApplication
  {
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Parent);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDSNavigatorItem GetItem([In, MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDSNavigatorItem EnumItem([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetStoragePath([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension, int Flags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDSNavigatorItem GetRootItem([In, MarshalAs(UnmanagedType.BStr)] string ComponentName, [In, MarshalAs(UnmanagedType.BStr)] string FileExtension);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Contains([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LockModifiedState([In] int Lock);
    /// <summary>
    /// Version fills all five out values in one call: a product string, three integer parts and a
    /// build string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Version([MarshalAs(UnmanagedType.BStr)] out string pProduct, out int pMajor, out int pMinor, out int plMaintenance, [MarshalAs(UnmanagedType.BStr)] out string pBuild);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Type(out int pVal);
  }

}
