/*
 * Declares the managed side of a COM component for project applications. It holds enumerations for
 * load states, update reasons, application kinds and wizard types, plus a COM-imported class whose
 * methods and events have no managed bodies. A call to ProjectApplicationClass goes through the
 * runtime's COM interop to the registered component. Strings travel as BSTRs and object parameters
 * as VARIANTs. Events raised by the component reach managed handlers through the two source
 * interfaces named on the class.
 */
namespace torneTec.ProjectApplicationLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Defines the load states of a Project Application
    /// </summary>
    [Guid("858E257E-A782-4F7F-ADBE-B600A51C3FFE")]
    public enum PAApplicationState {
        
        /// <summary>
        /// Represents the corresponding ProjectApplication not loaded from project file.
        /// </summary>
        PAAPPLICATIONSTATE_UNLOADED = 0,
        
        /// <summary>
        /// Represents the corresponding ProjectApplication loaded from project file.
        /// </summary>
        PAAPPLICATIONSTATE_LOADED = 1,
    }

    /// <summary>
    /// Update reasons numbered 0 through 9, with the same names and values as the second MIDL-named
    /// enumeration below. A value cast from one of these types to the other therefore keeps the
    /// same member name.
    /// </summary>
    public enum PAUpdateReason {
        paurCREATE = 0,
        paurLOAD = 1,
        paurIMPORT = 2,
        paurSAVE = 3,
        paurCLOSE = 4,
        paurSAVEAS = 5,
        paurEXPORT = 6,
        paurRENAME = 7,
        paurREMOVE = 8,
        paurACTIVATE = 9,
    }

    /// <summary>
    /// ComImport makes the runtime create the object from the COM class registered under this Guid.
    /// ClassInterfaceType.None generates no class interface, so callers reach members only through
    /// the interfaces listed. The ComSourceInterfaces string names two event interfaces, separated
    /// by null characters and ended by a double null.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("torneTec.ProjectApplicationLib._ProjectApplicationEvents\0torneTec.ProjectApplicationLib.IDSApplicationManagerEvents\0\0")]
    [Guid("723E8D43-7FE6-4CB5-A872-A9647E7A3E86")]
    public class ProjectApplicationClass : _ProjectApplication, ProjectApplication, _ProjectApplicationEvents_Event, torneTec.XDeskFrameLib2.IComponentInitialize, torneTec.XDeskFrameLib2.IComponentInitialize2, torneTec.XDeskFrameLib2.IComponentFinalize, IDSApplicationManager, IDSApplicationManagerEvents_Event {
        
        /// <summary>
        /// The owner is passed as a raw IUnknown and varReserved as a VARIANT. Like every extern
        /// method in this class, the call has no managed body; the runtime dispatches it to the COM
        /// object and raises a failing HRESULT as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In] [MarshalAs(UnmanagedType.IUnknown)] object punkOwner, [In] [MarshalAs(UnmanagedType.Struct)] object varReserved);
        
        /// <summary>
        /// Both parameters are optional VARIANTs, so callers may omit them. The path comes back as
        /// a BSTR and is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetResourcePath([In, Optional] [MarshalAs(UnmanagedType.Struct)] object varProduct, [In, Optional] [MarshalAs(UnmanagedType.Struct)] object varLocale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToOtherComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGUIElements();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupCompleted();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinalizeInitialization();
        
        /// <summary>
        /// The answer is written by the component into a one-byte out parameter, not returned as
        /// the method's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShutDownRequest(out sbyte pbIsPossible);
        
        /// <summary>
        /// As with ShutDownRequest, the component reports its outcome through an out sbyte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartShutdown(out sbyte pbStopShutdown);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveNonPersistentGUIElements();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGUIElements();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveComponentConnections();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The result is the component's interface pointer wrapped for managed use; the runtime
        /// applies no conversion beyond that.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ProjectExperimentInternalLib5.IDSProject GetActiveProject();
        
        /// <summary>
        /// Returns a plain int rather than a bool, so no boolean marshalling is applied to the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsLoading();
                
        /// <summary>
        /// The icon handle is passed boxed in a VARIANT. The int result is whatever the component
        /// returns for the added icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddIcon([In] [MarshalAs(UnmanagedType.Struct)] object IconHandle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddIcons([In] [MarshalAs(UnmanagedType.Struct)] object ImageListHandle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ProjectExperimentInternalLib5.IDSNavigatorItem NewItem();
        
        /// <summary>
        /// Same marshalling as AddIcon: a VARIANT-wrapped handle in, an int from the component out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddStateIcon([In] [MarshalAs(UnmanagedType.Struct)] object StateIconHandle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddStateIcons([In] [MarshalAs(UnmanagedType.Struct)] object StateImageListHandle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshViews();
        
        /// <summary>
        /// Root is sent as a BSTR. The result is an IStrings interface pointer from the component,
        /// not a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.Common.DataTypes.IStrings EnumProjects([In] [MarshalAs(UnmanagedType.BStr)] string Root);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.Common.DataTypes.IStrings EnumExperiments([In] [MarshalAs(UnmanagedType.BStr)] string Root);
        
        /// <summary>
        /// All three names go to the component as BSTRs in the order project, experiment, root.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadProjectAndExperiment([In] [MarshalAs(UnmanagedType.BStr)] string Project, [In] [MarshalAs(UnmanagedType.BStr)] string Experiment, [In] [MarshalAs(UnmanagedType.BStr)] string Root);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDSPAProject GetActivePAProject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.Common.DataTypes.IStrings EnumApplications([In] [MarshalAs(UnmanagedType.BStr)] string Root);
        
        /// <summary>
        /// Same shape as LoadProjectAndExperiment, with an application name as the second BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadProjectAndApplication([In] [MarshalAs(UnmanagedType.BStr)] string Project, [In] [MarshalAs(UnmanagedType.BStr)] string Application, [In] [MarshalAs(UnmanagedType.BStr)] string Root);
        
        /// <summary>
        /// Adding or removing a handler has no managed body here. The runtime attaches and detaches
        /// it through the component's event source listed on the class.
        /// </summary>
        public virtual extern event IDSApplicationManagerEvents_ApplicationUpdatingEventHandler ApplicationUpdating;
        
        public virtual extern event IDSApplicationManagerEvents_ApplicationUpdatedEventHandler ApplicationUpdated;
        
        public virtual extern event IDSApplicationManagerEvents_ProjectUpdatingEventHandler ProjectUpdating;
        
        public virtual extern event IDSApplicationManagerEvents_ProjectUpdatedEventHandler ProjectUpdated;
    }
    
    /// <summary>
    /// The first named value is 1, so zero, which is also default for this type, matches no member.
    /// </summary>
    public enum __MIDL___MIDL_itf_ProjectApplication_0001_0067_0001 {
        
        atECP = 1,
        
        atPSSC = 2,
        
        atHIL = 3,
        
        atRESERVED2 = 4,
        
        atRESERVED3 = 5,
    }
    
    /// <summary>
    /// Identical names and values to PAUpdateReason above, 0 through 9.
    /// </summary>
    public enum __MIDL___MIDL_itf_ProjectApplication_0001_0080_0001 {
        
        paurCREATE = 0,
        
        paurLOAD = 1,
        
        paurIMPORT = 2,
        
        paurSAVE = 3,
        
        paurCLOSE = 4,
        
        paurSAVEAS = 5,
        
        paurEXPORT = 6,
        
        paurRENAME = 7,
        
        paurREMOVE = 8,
        
        paurACTIVATE = 9,
    }

    /// <summary>
    /// Type of ProjectApplication wizard
    /// </summary>
    public enum tagPAWizardType {
        
        /// <summary>
        /// New ECP project application wizard
        /// </summary>
        wtNEWECPPROJAPPL = 20,
        
        /// <summary>
        /// New ECP application wizard
        /// </summary>
        wtNEWECPAPPLICATION = 21,
        
        /// <summary>
        /// New HIL project application wizard
        /// </summary>
        wtNEWHILPROJAPPL = 22,
        
        /// <summary>
        /// New HIL application wizard
        /// </summary>
        wtNEWHILAPPLICATION = 23,
        
        /// <summary>
        /// New model topology wizard
        /// </summary>
        wtNEWMODELTOPOLOGY = 24,

        /// <summary>
        /// New device topology wizard
        /// </summary>
        wtNEWDEVICETOPOLOGY = 25,

        /// <summary>
        /// New wiring harness wizard
        /// </summary>
        wtNEWWIRINGHARNESS = 26,
    }
}
