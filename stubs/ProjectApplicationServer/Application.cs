// Stand-in for the ProjectApplication COM server: an application, a folder of its project's
// folder. It is also the project's experiment.
namespace torneTec.ProjectApplicationServer
{

  using System.IO;
  using torneTec.Common.Serialization;
  using torneTec.ProjectApplicationLib;

  internal sealed class Application : ItemHolder, DsApplication
  {
    private readonly Project project;

    public Application(Project project, string name) : base(Path.Combine(project.Folder, name))
    {
      this.project = project;
      this.Name = name;
    }

    public string Name { get; }

    public IDSSerialize Stream { get; } = new Serialize();

    public int ModifiedStateLock { get; private set; }

    public void Activate()
    {
      this.project.ActivateApplication(this.Name);
    }

    /// <summary>
    /// Non-zero when FileName, relative to this folder or full, is a file inside it.
    /// </summary>
    public int Contains(string FileName)
    {
      string path = Path.GetFullPath(FileName, this.Folder);
      return path.StartsWith(this.Folder + Path.DirectorySeparatorChar) && File.Exists(path) ? 1 : 0;
    }

    public void LockModifiedState(int Lock)
    {
      this.ModifiedStateLock = Lock;
    }

    /// <summary>
    /// The stand-in's assembly name and version.
    /// </summary>
    public void Version(out string pProduct, out int pMajor, out int pMinor, out int plMaintenance, out string pBuild)
    {
      System.Reflection.AssemblyName name = typeof(Application).Assembly.GetName();
      pProduct = name.Name;
      pMajor = name.Version.Major;
      pMinor = name.Version.Minor;
      plMaintenance = name.Version.Build;
      pBuild = name.Version.Revision.ToString();
    }

    /// <summary>
    /// ECP is the one kind of application the stand-in loads.
    /// </summary>
    public void Type(out int pVal)
    {
      pVal = (int) APP_TYPE.atECP;
    }
  }

}
