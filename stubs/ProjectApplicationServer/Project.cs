// Stand-in for the ProjectApplication COM server: a project, a folder of the workspace folder,
// whose sub-folders are its applications.
namespace torneTec.ProjectApplicationServer
{

  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Runtime.InteropServices;
  using torneTec.ProjectApplicationLib;
  using torneTec.ProjectExperimentInternalLib5;

  internal sealed class Project : ItemHolder, IDSPAProject3
  {
    private readonly ProjectApplicationServer server;
    private readonly List<Application> applications;
    private Application active;

    public Project(ProjectApplicationServer server, string root, string name) : base(Path.Combine(root, name))
    {
      this.server = server;
      this.ProjectRoot = root;
      this.Name = name;
      this.applications = ProjectApplicationServer.Names(this.Folder).Select(application => new Application(this, application)).ToList();
    }

    public string Name { get; }

    public string ProjectRoot { get; }

    public string FullPath
    {
      get { return this.Folder; }
    }

    public int ReadOnly
    {
      get { return (File.GetAttributes(this.Folder) & FileAttributes.ReadOnly) != 0 ? 1 : 0; }
    }

    public int ExperimentCount
    {
      get { return this.applications.Count; }
    }

    public int ApplicationCount
    {
      get { return this.applications.Count; }
    }

    public IDSExperiment GetExperiment(int Index)
    {
      return this.GetApplication(Index);
    }

    public IDSApplication GetApplication(int Index)
    {
      return Values.At(this.applications, Index);
    }

    public IDSExperiment GetActiveExperiment()
    {
      return this.active;
    }

    public IDSApplication GetActiveApplication()
    {
      return this.active;
    }

    public void ActivateExperiment(string ExperimentName)
    {
      this.ActivateApplication(ExperimentName);
    }

    public void ActivateApplication(string ApplicationName)
    {
      Application application = this.Find(ApplicationName);
      if (application == null)
        throw new COMException("The project " + this.Name + " has no application '" + ApplicationName + "'.", ProjectApplicationServer.E_INVALIDARG);
      this.server.Update(application, PAUpdateReason.paurACTIVATE, () => this.active = application);
    }

    public Application Find(string name)
    {
      return this.applications.Find(application => application.Name == name);
    }

    public void SaveAll()
    {
      this.server.Update(this, PAUpdateReason.paurSAVE, () => this.CallPlugIns(true));
    }

    public void SaveProject()
    {
      this.SaveAll();
    }

    public void Close()
    {
      this.server.Update(this, PAUpdateReason.paurCLOSE, () => this.server.Closed(this));
    }

    public void CloseProject()
    {
      this.Close();
    }

    /// <summary>
    /// Hands each application with its stream to every plug-in, to save or to read.
    /// </summary>
    public void CallPlugIns(bool save)
    {
      foreach (Application application in this.applications)
      {
        foreach (IDSProjectApplicationSupport plugIn in this.server.PlugIns)
        {
          if (save)
            plugIn.SaveApplicationInformation(application.Stream, application);
          else
            plugIn.ReadApplicationInformation(application.Stream, application);
        }
      }
    }
  }

}
