namespace torneTec.ProjectApplicationLib
{

  using System;
  using System.Runtime.InteropServices;
  using System.Threading;

  internal sealed partial class IDSApplicationManagerEvents_EventProvider
  {
    /// <summary>
    /// The interface's events hand on to the add_ and remove_ methods, which C# cannot take as
    /// accessors.
    /// </summary>
    event IDSApplicationManagerEvents_ApplicationUpdatingEventHandler IDSApplicationManagerEvents_Event.ApplicationUpdating
    {
      add { this.add_ApplicationUpdating(value); }
      remove { this.remove_ApplicationUpdating(value); }
    }

    event IDSApplicationManagerEvents_ApplicationUpdatedEventHandler IDSApplicationManagerEvents_Event.ApplicationUpdated
    {
      add { this.add_ApplicationUpdated(value); }
      remove { this.remove_ApplicationUpdated(value); }
    }

    event IDSApplicationManagerEvents_ProjectUpdatingEventHandler IDSApplicationManagerEvents_Event.ProjectUpdating
    {
      add { this.add_ProjectUpdating(value); }
      remove { this.remove_ProjectUpdating(value); }
    }

    event IDSApplicationManagerEvents_ProjectUpdatedEventHandler IDSApplicationManagerEvents_Event.ProjectUpdated
    {
      add { this.add_ProjectUpdated(value); }
      remove { this.remove_ProjectUpdated(value); }
    }

    /// <summary>
    /// Unadvises every sink still in the list and releases the connection point. Exceptions are
    /// swallowed, since a finalizer must not throw.
    /// </summary>
    ~IDSApplicationManagerEvents_EventProvider()
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
          this.m_ConnectionPoint.Unadvise(((IDSApplicationManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index]).m_dwCookie);
        Marshal.ReleaseComObject(this.m_ConnectionPoint);
      }
      catch (Exception)
      {
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this);
      }
    }
  }

}
