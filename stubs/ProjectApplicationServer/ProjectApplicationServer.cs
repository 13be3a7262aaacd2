// Stand-in for the ProjectApplication COM server, a whole host program that is not rebuilt and
// has no COM to run in on Linux. A workspace folder holds project folders and a project folder
// holds application folders; all else is kept in memory. Members that no job calls throw
// NotImplementedException; errors are COMExceptions with an HRESULT, as a COM server answers.
namespace torneTec.ProjectApplicationServer
{

  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using torneTec.Common.DataTypes;
  using torneTec.ProjectApplicationLib;
  using torneTec.ProjectExperimentInternalLib5;
  using torneTec.XDeskFrameLib2;

  public sealed class ProjectApplicationServer : ProjectApplication, IDSApplicationManager, IDSApplicationManagerEvents_Event, IComponentInitialize, IComponentInitialize2, IComponentFinalize, IDSCoreComponentProvider2, IConnectionPointContainer
  {
    internal const int E_INVALIDARG = unchecked((int) 0x80070057);
    internal const int E_PATHNOTFOUND = unchecked((int) 0x80070003);
    internal const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

    private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();
    private readonly List<object> icons = new List<object>();
    private readonly List<object> stateIcons = new List<object>();
    private IDSApplicationManagerEvents_Event eventProvider;
    private Project project;
    private bool loading;

    /// <summary>
    /// Opens one connection point for each source interface that ProjectApplicationClass names.
    /// The plug-ins read and save each application's information.
    /// </summary>
    public ProjectApplicationServer(params IDSProjectApplicationSupport[] plugIns)
    {
      this.PlugIns = plugIns;
      Assembly library = typeof(ProjectApplicationClass).Assembly;
      string sources = typeof(ProjectApplicationClass).GetCustomAttribute<ComSourceInterfacesAttribute>().Value;
      foreach (string source in sources.Split('\0', StringSplitOptions.RemoveEmptyEntries))
      {
        Guid iid = library.GetType(source, true).GUID;
        this.connectionPoints.Add(iid, new ConnectionPoint(iid, this));
      }
    }

    internal IDSProjectApplicationSupport[] PlugIns { get; }

    /// <summary>
    /// The owner that Connect was given, until Disconnect.
    /// </summary>
    public object Owner { get; private set; }

    /// <summary>
    /// The last step of the frame's life cycle that was run.
    /// </summary>
    public string Stage { get; private set; }

    /// <summary>
    /// The names of the sub-folders of folder, in ordinal order.
    /// </summary>
    internal static string[] Names(string folder)
    {
      if (!Directory.Exists(folder))
        throw new COMException("The folder " + folder + " does not exist.", E_PATHNOTFOUND);
      string[] names = Directory.GetDirectories(folder).Select(Path.GetFileName).ToArray();
      Array.Sort(names, StringComparer.Ordinal);
      return names;
    }

    internal void Update(Project project, PAUpdateReason reason, Action update)
    {
      this.Raise(sink => sink.ProjectUpdating(project, reason));
      update();
      this.Raise(sink => sink.ProjectUpdated(project, reason));
    }

    internal void Update(Application application, PAUpdateReason reason, Action update)
    {
      this.Raise(sink => sink.ApplicationUpdating(application, reason));
      update();
      this.Raise(sink => sink.ApplicationUpdated(application, reason));
    }

    internal void Closed(Project project)
    {
      if (this.project == project)
        this.project = null;
    }

    /// <summary>
    /// Calls the event on every sink advised at the IDSApplicationManagerEvents point.
    /// </summary>
    private void Raise(Action<IDSApplicationManagerEvents> call)
    {
      foreach (object sink in this.connectionPoints[typeof(IDSApplicationManagerEvents).GUID].Sinks)
        call((IDSApplicationManagerEvents) sink);
    }

    /// <summary>
    /// Does the runtime's part for a COM object: creates, once, the provider that the event
    /// interface names, with this server as its connection point container.
    /// </summary>
    private IDSApplicationManagerEvents_Event Events
    {
      get
      {
        if (this.eventProvider == null)
        {
          Type provider = typeof(IDSApplicationManagerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
          this.eventProvider = (IDSApplicationManagerEvents_Event) Activator.CreateInstance(provider, this);
        }
        return this.eventProvider;
      }
    }

    public event IDSApplicationManagerEvents_ApplicationUpdatingEventHandler ApplicationUpdating
    {
      add { this.Events.ApplicationUpdating += value; }
      remove { this.Events.ApplicationUpdating -= value; }
    }

    public event IDSApplicationManagerEvents_ApplicationUpdatedEventHandler ApplicationUpdated
    {
      add { this.Events.ApplicationUpdated += value; }
      remove { this.Events.ApplicationUpdated -= value; }
    }

    public event IDSApplicationManagerEvents_ProjectUpdatingEventHandler ProjectUpdating
    {
      add { this.Events.ProjectUpdating += value; }
      remove { this.Events.ProjectUpdating -= value; }
    }

    public event IDSApplicationManagerEvents_ProjectUpdatedEventHandler ProjectUpdated
    {
      add { this.Events.ProjectUpdated += value; }
      remove { this.Events.ProjectUpdated -= value; }
    }

    public void Connect(object punkOwner, object varReserved)
    {
      this.Owner = punkOwner;
      this.Stage = nameof(this.Connect);
    }

    /// <summary>
    /// The folder Resources/product/locale beside the server; an omitted part is left out.
    /// </summary>
    public string GetResourcePath(object varProduct, object varLocale)
    {
      string product = varProduct is Missing ? "" : Convert.ToString(varProduct, CultureInfo.InvariantCulture);
      string locale = varLocale is Missing ? "" : Convert.ToString(varLocale, CultureInfo.InvariantCulture);
      return Path.Combine(AppContext.BaseDirectory, "Resources", product, locale);
    }

    public void ConnectToOtherComponents()
    {
      this.Stage = nameof(this.ConnectToOtherComponents);
    }

    public void InsertGUIElements()
    {
      this.Stage = nameof(this.InsertGUIElements);
    }

    public void StartupCompleted()
    {
      this.Stage = nameof(this.StartupCompleted);
    }

    public void FinalizeInitialization()
    {
      this.Stage = nameof(this.FinalizeInitialization);
    }

    /// <summary>
    /// Possible unless a load is running.
    /// </summary>
    public void ShutDownRequest(out sbyte pbIsPossible)
    {
      pbIsPossible = (sbyte) (this.loading ? 0 : 1);
    }

    public void StartShutdown(out sbyte pbStopShutdown)
    {
      pbStopShutdown = 0;
      this.Stage = nameof(this.StartShutdown);
    }

    public void RemoveNonPersistentGUIElements()
    {
      this.Stage = nameof(this.RemoveNonPersistentGUIElements);
    }

    public void RemoveGUIElements()
    {
      this.Stage = nameof(this.RemoveGUIElements);
    }

    public void RemoveComponentConnections()
    {
      this.Stage = nameof(this.RemoveComponentConnections);
    }

    /// <summary>
    /// Drops the owner and disposes the event provider, which unadvises every sink, as releasing
    /// the component does. A later subscription gets a new provider.
    /// </summary>
    public void Disconnect()
    {
      this.Owner = null;
      this.Stage = nameof(this.Disconnect);
      (this.eventProvider as IDisposable)?.Dispose();
      this.eventProvider = null;
    }

    public IDSProject GetActiveProject()
    {
      return this.project;
    }

    public int IsLoading()
    {
      return this.loading ? 1 : 0;
    }

    public int AddIcon(object IconHandle)
    {
      this.icons.Add(IconHandle);
      return this.icons.Count - 1;
    }

    public int AddIcons(object ImageListHandle)
    {
      return this.AddIcon(ImageListHandle);
    }

    public IDSNavigatorItem NewItem()
    {
      return new NavigatorItem();
    }

    public int AddStateIcon(object StateIconHandle)
    {
      this.stateIcons.Add(StateIconHandle);
      return this.stateIcons.Count - 1;
    }

    public int AddStateIcons(object StateImageListHandle)
    {
      return this.AddStateIcon(StateImageListHandle);
    }

    /// <summary>
    /// The stand-in has no views.
    /// </summary>
    public void RefreshViews()
    {
    }

    public IStrings EnumProjects(string Root)
    {
      return new Strings(Names(Root));
    }

    public IStrings EnumExperiments(string Root)
    {
      return this.EnumApplications(Root);
    }

    public void LoadProjectAndExperiment(string Project, string Experiment, string Root)
    {
      this.LoadProjectAndApplication(Project, Experiment, Root);
    }

    public IDSPAProject GetActivePAProject()
    {
      return this.project;
    }

    public IStrings EnumApplications(string Root)
    {
      return new Strings(Names(Root));
    }

    /// <summary>
    /// Opens Root/Project and activates Application in it. A project or application that is not
    /// there fails before anything changes.
    /// </summary>
    public void LoadProjectAndApplication(string Project, string Application, string Root)
    {
      if (Array.IndexOf(Names(Root), Project) < 0)
        throw new COMException("There is no project '" + Project + "' in " + Root + ".", E_INVALIDARG);
      Project project = new Project(this, Root, Project);
      if (project.Find(Application) == null)
        throw new COMException("The project " + Project + " has no application '" + Application + "'.", E_INVALIDARG);
      this.loading = true;
      try
      {
        this.Update(project, PAUpdateReason.paurLOAD, () =>
        {
          this.project = project;
          project.CallPlugIns(false);
        });
        project.ActivateApplication(Application);
      }
      finally
      {
        this.loading = false;
      }
    }

    public object GetCoreManagement()
    {
      return this;
    }

    public object GetCoreProjectManager()
    {
      return this;
    }

    public object GetCoreProject(string ProjectName)
    {
      return this.project != null && this.project.Name == ProjectName ? this.project : null;
    }

    public object GetCoreApplication(string ApplicationName)
    {
      return this.project?.Find(ApplicationName);
    }

    /// <summary>
    /// No hardware is simulated: the hardware and platform getters give a plain object.
    /// </summary>
    public object GetHardwareSystemSpecification(string ApplicationName)
    {
      return new object();
    }

    public object GetCoreHWSystems(string ApplicationName)
    {
      return new object();
    }

    public object GetCoreHWPeripheryManager()
    {
      return new object();
    }

    public object GetCorePlatformManager()
    {
      return new object();
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
      throw new NotImplementedException();
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
      ConnectionPoint connectionPoint;
      if (!this.connectionPoints.TryGetValue(riid, out connectionPoint))
        throw new COMException("The server has no connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
      ppCP = connectionPoint;
    }
  }

}
