/*
 * Declares managed views of unmanaged COM interfaces for a project object and for components that
 * plug into it, so .NET code can call the unmanaged implementation through IUnknown-based vtables.
 * IDSPAProject3 extends IDSPAProject2, repeats all of its members, and then adds SaveProject and
 * CloseProject. The two support interfaces cover item handling, commands, storage, reports, wizard
 * pages and save/read pairs over IDSSerialize streams. The types hold no state or logic of their
 * own. Every member is InternalCall, so the runtime sends each call to the COM object behind the
 * reference, and the vtable order, GUIDs and marshalling attributes make up the whole contract.
 */
using torneTec.ProjectExperimentInternalLib5;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace torneTec.ProjectApplicationLib
{
    /// <summary>
    /// The runtime uses this GUID as the IID in QueryInterface when a COM object is cast to this
    /// type, so it must match the unmanaged definition exactly. With InterfaceIsIUnknown, calls go
    /// straight through vtable slots in declaration order, so members must not be reordered,
    /// inserted or removed.
    /// </summary>
    [ComImport]
    [Guid("0673b97b-d15c-4ce9-8782-ec627f0704b2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDSPAProject2 : IDSPAProject
    {
        /// <summary>
        /// Strings cross the boundary as BSTRs: the runtime copies a returned BSTR into a managed
        /// string and then frees the unmanaged copy.
        /// </summary>
        [DispId(1610678272)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        string ProjectRoot { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678274)]
        int ExperimentCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// No member uses PreserveSig, so each unmanaged method returns an HRESULT. A failing
        /// HRESULT surfaces as an exception, and any return type declared here maps to the trailing
        /// out parameter of the unmanaged method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Parent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        /// <summary>
        /// Navigator items come back as interface pointers, and a null unmanaged pointer arrives as
        /// null, so callers check the result of GetItem and EnumItem before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSNavigatorItem GetItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSNavigatorItem EnumItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStoragePath([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSNavigatorItem GetRootItem([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension);
        /// <summary>
        /// Experiments are reached in two ways: by int index through GetExperiment, or as the
        /// current one through GetActiveExperiment. ActivateExperiment, by contrast, selects an
        /// experiment by name rather than by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSExperiment GetExperiment([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSExperiment GetActiveExperiment();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateExperiment([In][MarshalAs(UnmanagedType.BStr)] string ExperimentName);
        [DispId(1610809344)]
        int ApplicationCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike the other index parameters, this one has no [In] attribute, but a by-value int is
        /// marshalled the same way either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSApplication GetApplication(int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDSApplication GetActiveApplication();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateApplication([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        /// <summary>
        /// ReadOnly is exposed as an int rather than a bool, and nothing here converts it, so
        /// callers test the integer themselves.
        /// </summary>
        [DispId(1610874880)]
        int ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610874881)]
        string FullPath { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// A ComImport interface based on IUnknown does not place base-interface members into its own
    /// managed vtable layout. For that reason every IDSPAProject2 member is declared again here
    /// with new and the same DispIds, filling the leading slots in the same order. SaveProject and
    /// CloseProject take the slots after them.
    /// </summary>
    [ComImport]
    [Guid("ca09871f-0a0b-48e6-b6f9-311e70f75e1c")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDSPAProject3 : IDSPAProject2
    {
        /// <summary>
        /// Any change to a member of IDSPAProject2 must be copied here at the same position.
        /// Otherwise calls through IDSPAProject3 land in the wrong slot.
        /// </summary>
        [DispId(1610678272)]
        new string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        new string ProjectRoot { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678274)]
        new int ExperimentCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AddItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Parent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSNavigatorItem GetItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem SearchItem, [In] int Mask, [In] int FlagMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSNavigatorItem EnumItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetStoragePath([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSNavigatorItem GetRootItem([In][MarshalAs(UnmanagedType.BStr)] string ComponentName, [In][MarshalAs(UnmanagedType.BStr)] string FileExtension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSExperiment GetExperiment([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSExperiment GetActiveExperiment();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ActivateExperiment([In][MarshalAs(UnmanagedType.BStr)] string ExperimentName);
        [DispId(1610809344)]
        new int ApplicationCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSApplication GetApplication(int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDSApplication GetActiveApplication();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ActivateApplication([In][MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(1610874880)]
        new int ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610874881)]
        new string FullPath { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These two members come after the repeated block, so they map to the last two slots of
        /// the unmanaged interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseProject();
    }

    /// <summary>
    /// This is a standalone interface with its own IID and two methods, each taking a serialization
    /// stream and an application.
    /// </summary>
    [ComImport]
    [Guid("9f3d6eff-ae39-4d77-a761-68fff8688754")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDSProjectApplicationSupport
    {
        /// <summary>
        /// Neither parameter is marked [In], but interface pointers passed by value default to the
        /// in direction, so they marshal the same as the [In] parameters elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveApplicationInformation([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream, [MarshalAs(UnmanagedType.Interface)] IDSApplication Application);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadApplicationInformation([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream, [MarshalAs(UnmanagedType.Interface)] IDSApplication Application);
    }

    /// <summary>
    /// This interface derives from IDSProjectExperimentSupport and ends by redeclaring the
    /// application save/read pair with the same signatures as IDSProjectApplicationSupport. Because
    /// it is a separate IID, an object can answer a cast to one interface and fail a cast to the
    /// other.
    /// </summary>
    [ComImport]
    [Guid("7BDF2722-D093-4058-B3C7-81CE049A86C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDSProjectApplicationSupport2 : IDSProjectExperimentSupport
    {
        /// <summary>
        /// CanHandleFile, InsertItem, RemoveItem and ReleaseFileForExternalUse each return an int
        /// produced by the implementation. Failures already arrive as exceptions, so this value is
        /// the method's own result, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CanHandleFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem ParentItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InsertItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem ParentItem, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveItem([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadItemData([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        /// <summary>
        /// The four out values are produced by the implementation: three object references handed
        /// back to the caller and a plain int Default. ProvideCommandsMultipleItems has the same
        /// output shape but takes an IUnknowns collection of items instead of a single item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProvideCommands([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.IStrings Commands, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.ILongs IDs, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.ILongs Keys, out int Default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Command([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item, [In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        torneTec.Common.DataTypes.IStrings QueryImplicitlyDependentFiles([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveItemData([In][MarshalAs(UnmanagedType.Interface)] IDSNavigatorItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReleaseFileForExternalUse([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Experiment, project and application information are all written and read through the
        /// same IDSSerialize stream type, each in a save method and a matching read method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveExperimentInformation([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadExperimentInformation([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProjectInformation([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadProjectInformation([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
        /// <summary>
        /// Report providers come back as two separate string lists, DisplayNames and Settings.
        /// EditReportSettings and CreateReport each take a single DisplayName string, and
        /// CreateReport writes into an IDSReportCollector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetReportContentProviders([MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.IStrings DisplayNames, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.IStrings Settings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EditReportSettings([In][MarshalAs(UnmanagedType.BStr)] string DisplayName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateReport([In][MarshalAs(UnmanagedType.BStr)] string DisplayName, [In][MarshalAs(UnmanagedType.Interface)] IDSReportCollector ReportStream);
        /// <summary>
        /// WizardType is marshalled as its underlying integer. ComAliasName only records the type
        /// library name for it and does not change how it is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProvideWizardPages([In][ComAliasName("ProjectExperimentInternalLib5.WizardType")] WizardType Purpose, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.IUnknowns PPGObjects, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.ILongs Priorities);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProvideCommandsMultipleItems([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.DataTypes.IUnknowns Items, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.IStrings Commands, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.ILongs IDs, [MarshalAs(UnmanagedType.Interface)] out torneTec.Common.DataTypes.ILongs Keys, out int Default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommandMultipleItems([In][MarshalAs(UnmanagedType.Interface)] torneTec.Common.DataTypes.IUnknowns Items, [In] int CommandID);
        /// <summary>
        /// These two repeat IDSProjectApplicationSupport's signatures in the final slots of this
        /// interface. Keeping them last matters because the slot index, not the method name,
        /// decides which unmanaged method a call reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveApplicationInformation([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream, [MarshalAs(UnmanagedType.Interface)] IDSApplication Application);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadApplicationInformation([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream, [MarshalAs(UnmanagedType.Interface)] IDSApplication Application);
    }
}
