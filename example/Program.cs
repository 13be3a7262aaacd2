// Plays the frame's life cycle on the ProjectApplication component and runs its jobs on the
// workspace folder given: dotnet run --project example -- WORKSPACE
namespace torneTec.ProjectApplicationLib.Example
{

  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using torneTec.Common.DataTypes;
  using torneTec.ProjectExperimentInternalLib5;
  using torneTec.XDeskFrameLib2;

  internal static class Program
  {
    /// <summary>
    /// Returns 0 after the whole start-up, load, save, close and shut-down run, or 1 when a
    /// COMException escapes the project steps.
    /// </summary>
    private static int Main(string[] args)
    {
      // With no argument the current directory is the workspace, which is passed as Root to the
      // listing and loading calls.
      string root = args.Length > 0 ? args[0] : ".";
      // Windows code writes new ProjectApplication(); without COM the stand-in server is made.
      ProjectApplication application = new torneTec.ProjectApplicationServer.ProjectApplicationServer();
      // One object is cast to each interface in turn; the server class implements every one of
      // them.
      IComponentInitialize initialize = (IComponentInitialize) application;
      // Connect comes first and the start-up steps follow in the frame's order. The owner is a
      // plain new object, and null goes in the reserved slot.
      initialize.Connect(new object(), null);
      initialize.ConnectToOtherComponents();
      initialize.InsertGUIElements();
      initialize.StartupCompleted();
      // The server gives AppContext.BaseDirectory/Resources/ProjectApplication/en here.
      Console.WriteLine("Started; resources in " + initialize.GetResourcePath("ProjectApplication", "en"));

      // Handlers must be added before the load to see its events. The load raises ProjectUpdating
      // and ProjectUpdated with paurLOAD, then ApplicationUpdating and ApplicationUpdated with
      // paurACTIVATE. Save and close each raise the project pair, with paurSAVE and paurCLOSE.
      IDSApplicationManagerEvents_Event events = (IDSApplicationManagerEvents_Event) application;
      events.ProjectUpdating += (project, reason) => Console.WriteLine("ProjectUpdating " + project.Name + " " + reason);
      events.ProjectUpdated += (project, reason) => Console.WriteLine("ProjectUpdated " + project.Name + " " + reason);
      events.ApplicationUpdating += (app, reason) => Console.WriteLine("ApplicationUpdating " + reason);
      events.ApplicationUpdated += (app, reason) => Console.WriteLine("ApplicationUpdated " + reason);

      IDSApplicationManager manager = (IDSApplicationManager) application;
      try
      {
        // Lists the root's sub-folder names in ordinal order. A missing root throws with
        // E_PATHNOTFOUND, which is printed below as "Error 0x80070003".
        IStrings projects = manager.EnumProjects(root);
        for (int index = 0; index < projects.Count; ++index)
          Console.WriteLine("Project " + projects[index]);
        // With no project folder, first is "". The application list is then taken from the root
        // itself, which is also empty, and the load rejects "" with E_INVALIDARG.
        string first = Program.First(projects);
        // Both lists are read before the load. For a root holding project P with folders B and A,
        // P is loaded and A is activated.
        manager.LoadProjectAndApplication(first, Program.First(manager.EnumApplications(Path.Combine(root, first))), root);

        // The manager holds this project from the load until CloseProject drops it.
        IDSPAProject3 project = (IDSPAProject3) manager.GetActivePAProject();
        Console.WriteLine("Opened " + project.Name + " at " + project.FullPath);
        IStrings applications = manager.EnumApplications(project.FullPath);
        for (int index = 0; index < applications.Count; ++index)
          Console.WriteLine("  Application " + applications[index]);

        IDSApplication3 active = (IDSApplication3) project.GetActiveApplication();
        string product, build;
        int major, minor, maintenance, type;
        active.Version(out product, out major, out minor, out maintenance, out build);
        active.Type(out type);
        Console.WriteLine("Active application: " + product + " " + major + "." + minor + "." + maintenance + " build " + build + ", type " + (APP_TYPE) type);
        // For an application folder /w/P/A this gives /w/P/A/Example.xml.
        Console.WriteLine("Storage path: " + active.GetStoragePath("Example", ".xml", 0));
        IDSNavigatorItem item = manager.NewItem();
        // GetRootItem creates the root item for ("Example", ".xml") on the first request and
        // returns the same item after that.
        active.AddItem(item, active.GetRootItem("Example", ".xml"));
        // GetItem returns the item itself when it is held, so this prints True.
        Console.WriteLine("Item added: " + (active.GetItem(item, 0, 0) == item));
        // No plug-ins were given to the server, so saving only raises the events. Closing clears
        // the manager's active project.
        project.SaveProject();
        project.CloseProject();
      }
      catch (COMException e)
      {
        Console.Error.WriteLine("Error 0x" + e.HResult.ToString("X8") + ": " + e.Message);
        // Returning here skips every shut-down step below.
        return 1;
      }

      IComponentFinalize finalize = (IComponentFinalize) application;
      sbyte possible, stop;
      // Shutdown is refused only while a load runs, so this prints True.
      finalize.ShutDownRequest(out possible);
      Console.WriteLine("Shutdown possible: " + (possible != 0));
      finalize.StartShutdown(out stop);
      finalize.RemoveNonPersistentGUIElements();
      finalize.RemoveGUIElements();
      finalize.RemoveComponentConnections();
      // Disconnect disposes the event provider, which unadvises the handlers added above.
      finalize.Disconnect();
      Console.WriteLine("Disconnected");
      return 0;
    }

    /// <summary>
    /// The first name, or an empty one, which the component then reports as missing.
    /// </summary>
    private static string First(IStrings names)
    {
      // The empty name is passed on to LoadProjectAndApplication, which rejects it with
      // E_INVALIDARG.
      return names.Count > 0 ? names[0] : "";
    }
  }

}
