/*
 * Holds a weak reference to an event source's connection point container. In Init it looks up the
 * connection point for the event interface whose GUID is in the byte array, starts an empty sink
 * list, and stores both in fields for later subscriptions.
 */
namespace torneTec.ProjectApplicationLib
{

	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _ProjectApplicationEvents_EventProvider : _ProjectApplicationEvents_Event, IDisposable
    {
      private WeakReference m_wkConnectionPointContainer;
      private ArrayList m_aEventSinkHelpers;
      private IConnectionPoint m_ConnectionPoint;

      private void Init()
      {
        IConnectionPoint connectionPoint = null;
        Guid iid = new Guid(new byte[] {81, 12, 220, 7, 231, 70, 32, 79, 149, 65, 141, 22, 152, 17, 163, 111});
        ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out connectionPoint);
        this.m_ConnectionPoint = connectionPoint;
        this.m_aEventSinkHelpers = new ArrayList();
      }

      public _ProjectApplicationEvents_EventProvider(object A_1)
      {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) A_1, false);
      }

      /// <summary>
      /// Runs Finalize by reflection, dispatched virtually, then suppresses a second finalization
      /// by the runtime.
      /// </summary>
      public void Dispose()
      {
        typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
      }
    }

}
