// Stand-in for the ProjectApplication COM server: the connection point of one source interface.
namespace torneTec.ProjectApplicationServer
{

  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  internal sealed class ConnectionPoint : IConnectionPoint
  {
    private readonly Guid iid;
    private readonly IConnectionPointContainer container;
    private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
    private int lastCookie;

    public ConnectionPoint(Guid iid, IConnectionPointContainer container)
    {
      this.iid = iid;
      this.container = container;
    }

    /// <summary>
    /// A copy of the advised sinks, so that a handler may subscribe or unsubscribe while an event
    /// is raised.
    /// </summary>
    public object[] Sinks
    {
      get { return this.sinks.Values.ToArray(); }
    }

    public void GetConnectionInterface(out Guid pIID)
    {
      pIID = this.iid;
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
      ppCPC = this.container;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
      pdwCookie = ++this.lastCookie;
      this.sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
      if (!this.sinks.Remove(dwCookie))
        throw new COMException("No sink is advised under cookie " + dwCookie + ".", ProjectApplicationServer.CONNECT_E_NOCONNECTION);
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
      throw new NotImplementedException();
    }
  }

}
