/*
 * Lets managed code subscribe delegates to four COM events (ApplicationUpdating,
 * ApplicationUpdated, ProjectUpdating and ProjectUpdated) raised by a source held through a weak
 * reference to its connection point container. Each add creates a new sink holding only that
 * delegate, advises it on one shared connection point, and stores the sink with its cookie in one
 * shared list. Each remove finds the first sink holding an equal delegate, unadvises its cookie
 * and drops it. Init looks up the connection point lazily on the first add, and it is released
 * once the last sink of any kind is removed; every add and remove runs under a lock on the
 * provider itself.
 */
namespace torneTec.ProjectApplicationLib
{

  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Threading;

  internal sealed partial class IDSApplicationManagerEvents_EventProvider : IDSApplicationManagerEvents_Event, IDisposable
  {
    /// <summary>
    /// The reference is weak, so the provider does not keep the event source alive; if the source
    /// has been collected, Target is null and the next Init throws when it calls
    /// FindConnectionPoint.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Holds the sinks of all four events together, so its count covers every subscription, not
    /// just one event's.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add and again after the last remove; it is non-null exactly while the
    /// sink list is non-null.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Asks the container for the connection point of the event interface whose GUID is built from
    /// the byte array, then starts an empty sink list. If the lookup throws, both fields are left
    /// unchanged.
    /// </summary>
    private void Init()
    {
      IConnectionPoint connectionPoint = null;
      Guid iid = new Guid(new byte[] {195, 237, 194, 25, 193, 73, 126, 64, 144, 179, 54, 85, 63, 69, 44, 17});
      ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out connectionPoint);
      this.m_ConnectionPoint = connectionPoint;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Subscribes A_1 to ApplicationUpdating with its own sink. Adding the same delegate twice
    /// advises two sinks, so it is then called twice per event and needs two removes.
    /// </summary>
    public void add_ApplicationUpdating(IDSApplicationManagerEvents_ApplicationUpdatingEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        // lockTaken becomes true only once the lock is held, so finally releases it only when it
        // was acquired.
        Monitor.Enter(this, ref lockTaken);
        // Obtains the connection point and sink list on the first subscription, or on the first
        // one after every sink was removed.
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = new IDSApplicationManagerEvents_SinkHelper();
        int num = 0;
        // If Advise throws, the sink never reaches the list, so nothing is left to unadvise.
        this.m_ConnectionPoint.Advise(applicationManagerEventsSinkHelper, out num);
        // The cookie returned by Advise is kept on the sink because Unadvise needs it to end this
        // subscription.
        applicationManagerEventsSinkHelper.m_dwCookie = num;
        applicationManagerEventsSinkHelper.m_ApplicationUpdatingDelegate = A_1;
        this.m_aEventSinkHelpers.Add(applicationManagerEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Unsubscribes by delegate equality and removes only the first matching sink; if no sink
    /// matches, or nothing was ever added, the call does nothing.
    /// </summary>
    public void remove_ApplicationUpdating(IDSApplicationManagerEvents_ApplicationUpdatingEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          // count is read before RemoveAt, so after a removal it is one more than the list's new
          // size; the loop breaks right after removing, so the stale count never indexes past the
          // end.
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
          {
            IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = (IDSApplicationManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Sinks created for the other three events have this delegate null and are skipped.
            // Example: for the list [ProjectUpdated sink, ApplicationUpdating sink holding A_1],
            // count is 2; index 1 matches and is removed and unadvised, but count is not at most
            // 1, so the connection point stays for the remaining sink.
            if (applicationManagerEventsSinkHelper.m_ApplicationUpdatingDelegate != null && applicationManagerEventsSinkHelper.m_ApplicationUpdatingDelegate.Equals(A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(applicationManagerEventsSinkHelper.m_dwCookie);
              // A count of 1 means the list is now empty. The connection point is released when it
              // is a COM object, and both fields are cleared, so the next add runs Init again.
              if (count <= 1)
              {
                if (Marshal.IsComObject(this.m_ConnectionPoint))
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Same pattern as add_ApplicationUpdating, but A_1 goes into the sink's ApplicationUpdated
    /// slot so only that callback forwards.
    /// </summary>
    public void add_ApplicationUpdated(IDSApplicationManagerEvents_ApplicationUpdatedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = new IDSApplicationManagerEvents_SinkHelper();
        int num = 0;
        this.m_ConnectionPoint.Advise(applicationManagerEventsSinkHelper, out num);
        applicationManagerEventsSinkHelper.m_dwCookie = num;
        applicationManagerEventsSinkHelper.m_ApplicationUpdatedDelegate = A_1;
        this.m_aEventSinkHelpers.Add(applicationManagerEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Same as remove_ApplicationUpdating but matches the ApplicationUpdated delegate; removing the
    /// last sink of any event here also releases the connection point.
    /// </summary>
    public void remove_ApplicationUpdated(IDSApplicationManagerEvents_ApplicationUpdatedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
          {
            IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = (IDSApplicationManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            if (applicationManagerEventsSinkHelper.m_ApplicationUpdatedDelegate != null && applicationManagerEventsSinkHelper.m_ApplicationUpdatedDelegate.Equals(A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(applicationManagerEventsSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                if (Marshal.IsComObject(this.m_ConnectionPoint))
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds a ProjectUpdating sink the same way; the sink still receives all four callbacks from
    /// the source but forwards only this one.
    /// </summary>
    public void add_ProjectUpdating(IDSApplicationManagerEvents_ProjectUpdatingEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = new IDSApplicationManagerEvents_SinkHelper();
        int num = 0;
        this.m_ConnectionPoint.Advise(applicationManagerEventsSinkHelper, out num);
        applicationManagerEventsSinkHelper.m_dwCookie = num;
        applicationManagerEventsSinkHelper.m_ProjectUpdatingDelegate = A_1;
        this.m_aEventSinkHelpers.Add(applicationManagerEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Matches the ProjectUpdating delegate; because the list is shared, a ProjectUpdating remove
    /// can be the one that releases the connection point.
    /// </summary>
    public void remove_ProjectUpdating(IDSApplicationManagerEvents_ProjectUpdatingEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
          {
            IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = (IDSApplicationManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            if (applicationManagerEventsSinkHelper.m_ProjectUpdatingDelegate != null && applicationManagerEventsSinkHelper.m_ProjectUpdatingDelegate.Equals(A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(applicationManagerEventsSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                if (Marshal.IsComObject(this.m_ConnectionPoint))
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds a ProjectUpdated sink on the shared connection point, calling Init first when none is
    /// held.
    /// </summary>
    public void add_ProjectUpdated(IDSApplicationManagerEvents_ProjectUpdatedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = new IDSApplicationManagerEvents_SinkHelper();
        int num = 0;
        this.m_ConnectionPoint.Advise(applicationManagerEventsSinkHelper, out num);
        applicationManagerEventsSinkHelper.m_dwCookie = num;
        applicationManagerEventsSinkHelper.m_ProjectUpdatedDelegate = A_1;
        this.m_aEventSinkHelpers.Add(applicationManagerEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Matches the ProjectUpdated delegate and otherwise mirrors the other three remove methods.
    /// </summary>
    public void remove_ProjectUpdated(IDSApplicationManagerEvents_ProjectUpdatedEventHandler A_1)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
          {
            IDSApplicationManagerEvents_SinkHelper applicationManagerEventsSinkHelper = (IDSApplicationManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            if (applicationManagerEventsSinkHelper.m_ProjectUpdatedDelegate != null && applicationManagerEventsSinkHelper.m_ProjectUpdatedDelegate.Equals(A_1))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(applicationManagerEventsSinkHelper.m_dwCookie);
              if (count <= 1)
              {
                if (Marshal.IsComObject(this.m_ConnectionPoint))
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
                break;
              }
              break;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// A_1 must implement IConnectionPointContainer or the cast throws InvalidCastException; only a
    /// weak reference to it is kept, with trackResurrection false.
    /// </summary>
    public IDSApplicationManagerEvents_EventProvider(object A_1)
    {
      this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) A_1, false);
    }

    /// <summary>
    /// Calls Finalize through reflection on this instance, which dispatches virtually, then
    /// suppresses finalization so the runtime does not run it a second time.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize((object) this);
    }
  }

}
