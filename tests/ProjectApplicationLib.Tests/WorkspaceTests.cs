/*
 * Gives every test its own temporary workspace and a new server. The constructor builds the
 * folders before the test body runs, and Dispose deletes the whole tree. The server field can be
 * replaced, and Manager and Events read it again on each use.
 */
namespace torneTec.ProjectApplicationLib.Tests
{

  using System;
  using System.IO;
  using System.Linq;
  using torneTec.Common.DataTypes;
  using torneTec.ProjectApplicationServer;

  /// <summary>
  /// A workspace folder with the projects Alpha (applications Ecu and Hil) and Beta (Main), and a
  /// new stand-in server, for each test.
  /// </summary>
  public abstract class WorkspaceTests : IDisposable
  {
    protected readonly string root = Directory.CreateTempSubdirectory().FullName;
    protected ProjectApplicationServer server = new ProjectApplicationServer();

    protected WorkspaceTests()
    {
      foreach (string folder in new[] { "Alpha/Ecu", "Alpha/Hil", "Beta/Main" })
        Directory.CreateDirectory(Path.Combine(this.root, folder));
      // Only Alpha/Ecu has a file, for the Contains test.
      File.WriteAllText(Path.Combine(this.root, "Alpha", "Ecu", "model.xml"), "<model/>");
    }

    protected IDSApplicationManager Manager
    {
      get { return this.server; }
    }

    protected IDSApplicationManagerEvents_Event Events
    {
      get { return this.server; }
    }

    protected IDSPAProject3 Load(string project, string application)
    {
      this.Manager.LoadProjectAndApplication(project, application, this.root);
      // This is the project that the load just made active.
      return (IDSPAProject3) this.Manager.GetActivePAProject();
    }

    protected static string[] Names(IStrings names)
    {
      // Reads entries 0 to Count-1 through the indexer, so an empty list gives an empty array.
      return Enumerable.Range(0, names.Count).Select(index => names[index]).ToArray();
    }

    public void Dispose()
    {
      Directory.Delete(this.root, true);
    }
  }

}
