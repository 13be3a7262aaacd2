/*
 * Tests the server's jobs through its interfaces, each on the fresh workspace and server that
 * WorkspaceTests builds. The tests cover the host's life-cycle calls, the listing and loading of
 * projects and experiments, and the activating, saving and closing of applications. They also
 * cover navigator items, storage paths, version data, lookup of core components, and the order of
 * update events and plug-in calls. Loading goes through Load, and events are watched through
 * Events.
 */
namespace torneTec.ProjectApplicationLib.Tests
{

  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Runtime.InteropServices;
  using torneTec.Common.Serialization;
  using torneTec.ProjectApplicationServer;
  using torneTec.ProjectExperimentInternalLib5;
  using torneTec.XDeskFrameLib2;
  using Xunit;

  /// <summary>
  /// One test a job of the component, through the library's interfaces.
  /// </summary>
  public class ProjectApplicationTests : WorkspaceTests
  {
    [Fact]
    public void LifeCycleKeepsTheOwnerThroughItsStages()
    {
      // The calls run in the order a host makes them; Stage names the last step, and Owner keeps
      // the object from Connect until Disconnect clears it.
      IComponentInitialize initialize = this.server;
      IComponentFinalize finalize = this.server;
      object owner = new object();
      initialize.Connect(owner, null);
      initialize.ConnectToOtherComponents();
      initialize.InsertGUIElements();
      initialize.StartupCompleted();
      ((IComponentInitialize2) this.server).FinalizeInitialization();
      Assert.Same(owner, this.server.Owner);
      Assert.Equal("FinalizeInitialization", this.server.Stage);

      sbyte possible;
      // ShutDownRequest answers nonzero, meaning shutdown may go ahead, and StartShutdown answers
      // zero.
      finalize.ShutDownRequest(out possible);
      Assert.NotEqual(0, possible);
      sbyte stop;
      finalize.StartShutdown(out stop);
      Assert.Equal(0, stop);
      finalize.RemoveNonPersistentGUIElements();
      finalize.RemoveGUIElements();
      finalize.RemoveComponentConnections();
      Assert.Equal("RemoveComponentConnections", this.server.Stage);
      finalize.Disconnect();
      Assert.Null(this.server.Owner);
    }

    [Fact]
    public void ProjectsAndExperimentsAreListedAndLoaded()
    {
      // Projects are the folders under root and experiments the folders under a project, so Alpha
      // gives Ecu and Hil.
      Assert.Equal(new[] { "Alpha", "Beta" }, Names(this.Manager.EnumProjects(this.root)));
      Assert.Equal(new[] { "Ecu", "Hil" }, Names(this.Manager.EnumExperiments(Path.Combine(this.root, "Alpha"))));
      Assert.Null(this.Manager.GetActiveProject());
      // Hil is experiment 1 after Ecu at 0, so loading it makes GetExperiment(1) active.
      this.Manager.LoadProjectAndExperiment("Alpha", "Hil", this.root);
      IDSPAProject project = this.Manager.GetActivePAProject();
      Assert.Same(project, this.Manager.GetActiveProject());
      Assert.Equal("Alpha", project.Name);
      Assert.Equal(this.root, project.ProjectRoot);
      Assert.Equal(2, project.ExperimentCount);
      Assert.Same(project.GetExperiment(1), project.GetActiveExperiment());
      project.ActivateExperiment("Ecu");
      Assert.Same(project.GetExperiment(0), project.GetActiveExperiment());
    }

    [Fact]
    public void ProjectActivatesSavesAndClosesItsApplications()
    {
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      Assert.Equal(Path.Combine(this.root, "Alpha"), project.FullPath);
      Assert.Equal(0, project.ReadOnly);
      Assert.Equal(2, project.ApplicationCount);
      project.ActivateApplication("Hil");
      Assert.Same(project.GetApplication(1), project.GetActiveApplication());
      project.GetApplication(0).Activate();
      Assert.Same(project.GetApplication(0), project.GetActiveApplication());
      // Alpha has applications 0 and 1 only, so index 2 makes Values.At throw E_INVALIDARG.
      Assert.Equal(unchecked((int) 0x80070057), Assert.Throws<COMException>(() => project.GetApplication(2)).HResult);
      // Main belongs to Beta, so Alpha has no application by that name.
      Assert.Throws<COMException>(() => project.ActivateApplication("Main"));

      List<PAUpdateReason> reasons = new List<PAUpdateReason>();
      // The handler stays on, so SaveProject and then CloseProject each add one reason in that
      // order.
      this.Events.ProjectUpdated += (updated, reason) => reasons.Add(reason);
      project.SaveProject();
      project.CloseProject();
      Assert.Equal(new[] { PAUpdateReason.paurSAVE, PAUpdateReason.paurCLOSE }, reasons);
      Assert.Null(this.Manager.GetActivePAProject());
    }

    [Fact]
    public void ItemsAndStoragePathsAreKeptPerFolder()
    {
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      IDSApplication3 application = (IDSApplication3) project.GetActiveApplication();
      // Root items are kept per name and extension: the same pair gives the same item, and another
      // extension gives a new one.
      IDSNavigatorItem rootItem = project.GetRootItem("Model", ".cfg");
      Assert.Same(rootItem, project.GetRootItem("Model", ".cfg"));
      Assert.NotSame(rootItem, project.GetRootItem("Model", ".dat"));
      IDSNavigatorItem item = this.Manager.NewItem();
      project.AddItem(item, rootItem);
      Assert.Same(item, project.EnumItem(0));
      // The item was added under the project, so the project finds it but the application does
      // not.
      Assert.Same(item, project.GetItem(item, 0, 0));
      Assert.Null(application.GetItem(item, 0, 0));
      project.RemoveItem(item);
      Assert.Null(project.EnumItem(0));

      // A project path is the project folder plus name and extension. An application path adds the
      // application's folder, and "cfg" without the dot still gives Model.cfg. A dot inside the
      // name is kept as it is.
      Assert.Equal(Path.Combine(this.root, "Alpha", "Model.cfg"), project.GetStoragePath("Model", ".cfg", 0));
      Assert.Equal(Path.Combine(this.root, "Alpha", "Ecu", "Model.cfg"), application.GetStoragePath("Model", "cfg", 0));
      Assert.Equal(Path.Combine(this.root, "Alpha", "Signal.Editor.cfg"), project.GetStoragePath("Signal.Editor", ".cfg", 0));
      // Contains looks in the application's folder, where WorkspaceTests wrote only model.xml.
      Assert.NotEqual(0, application.Contains("model.xml"));
      Assert.Equal(0, application.Contains("other.xml"));

      // The results count calls per list and are not the arguments: AddIcon(1) gives 0, then
      // AddIcons(2) gives 1, and state icons start again at 0.
      Assert.Equal(0, this.Manager.AddIcon(1));
      Assert.Equal(1, this.Manager.AddIcons(2));
      Assert.Equal(0, this.Manager.AddStateIcon(3));
      Assert.Equal(1, this.Manager.AddStateIcons(4));
    }

    [Fact]
    public void ApplicationGivesVersionAndType()
    {
      IDSApplication3 application = (IDSApplication3) this.Load("Beta", "Main").GetActiveApplication();
      string product, build;
      int major, minor, maintenance, type;
      application.Version(out product, out major, out minor, out maintenance, out build);
      application.Type(out type);
      // The four version parts must match the assembly version, with the build string parsed as
      // its last part.
      Version version = typeof(ProjectApplicationServer).Assembly.GetName().Version;
      Assert.Equal("ProjectApplicationServer", product);
      Assert.Equal(new Version(major, minor, maintenance, int.Parse(build)), version);
      Assert.Equal(APP_TYPE.atECP, (APP_TYPE) type);
    }

    [Fact]
    public void LoadRaisesTheFourUpdateEventsThroughTheProvider()
    {
      List<string> seen = new List<string>();
      IDSApplication activated = null;
      // IsLoading reads 1 while the load raises its events and 0 once it returns.
      this.Events.ProjectUpdating += (project, reason) => seen.Add("ProjectUpdating " + project.Name + " " + reason + " " + this.Manager.IsLoading());
      this.Events.ProjectUpdated += (project, reason) => seen.Add("ProjectUpdated " + project.Name + " " + reason);
      this.Events.ApplicationUpdating += (application, reason) => seen.Add("ApplicationUpdating " + reason + " " + this.Manager.IsLoading());
      this.Events.ApplicationUpdated += (application, reason) => activated = application;
      IDSPAProject3 loaded = this.Load("Alpha", "Hil");
      // ApplicationUpdated adds no string, since its handler keeps the application instead.
      Assert.Equal(new[] { "ProjectUpdating Alpha paurLOAD 1", "ProjectUpdated Alpha paurLOAD", "ApplicationUpdating paurACTIVATE 1" }, seen);
      Assert.Same(loaded.GetActiveApplication(), activated);
      Assert.Equal(0, this.Manager.IsLoading());
    }

    [Fact]
    public void CoreComponentsAreTheServerAndItsOpenProject()
    {
      IDSCoreComponentProvider2 core = this.server;
      Assert.Same(this.server, core.GetCoreManagement());
      Assert.Same(this.server, core.GetCoreProjectManager());
      // GetCoreProject finds a project only while it is open and only by its own name.
      Assert.Null(core.GetCoreProject("Alpha"));
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      Assert.Same(project, core.GetCoreProject("Alpha"));
      Assert.Null(core.GetCoreProject("Beta"));
      // GetCoreApplication searches the applications of the open project, so Beta's Main is not
      // found.
      Assert.Same(project.GetApplication(1), core.GetCoreApplication("Hil"));
      Assert.Null(core.GetCoreApplication("Main"));
      Assert.NotNull(core.GetHardwareSystemSpecification("Ecu"));
      Assert.NotNull(core.GetCorePlatformManager());
    }

    [Fact]
    public void PlugInsReadOnOpenAndSaveOnSave()
    {
      RecordingPlugIn plugIn = new RecordingPlugIn();
      // The field is replaced before Load, so Manager and Events reach the server with the
      // plug-in.
      this.server = new ProjectApplicationServer(plugIn);
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      project.SaveAll();
      IDSApplication ecu = project.GetApplication(0);
      IDSApplication hil = project.GetApplication(1);
      // Loading reads each application in order, and SaveAll then saves each in the same order.
      Assert.Equal(new object[] { "Read", ecu, "Read", hil, "Save", ecu, "Save", hil }, plugIn.Calls);
      // Read and save for Ecu get the same stream object, while Ecu and Hil get different ones.
      Assert.Same(plugIn.Streams[0], plugIn.Streams[2]);
      Assert.NotSame(plugIn.Streams[0], plugIn.Streams[1]);
    }

    private sealed class RecordingPlugIn : IDSProjectApplicationSupport
    {
      public readonly List<object> Calls = new List<object>();
      public readonly List<IDSSerialize> Streams = new List<IDSSerialize>();

      public void SaveApplicationInformation(IDSSerialize Stream, IDSApplication Application)
      {
        this.Calls.AddRange(new object[] { "Save", Application });
        this.Streams.Add(Stream);
      }

      public void ReadApplicationInformation(IDSSerialize Stream, IDSApplication Application)
      {
        this.Calls.AddRange(new object[] { "Read", Application });
        this.Streams.Add(Stream);
      }
    }
  }

}
