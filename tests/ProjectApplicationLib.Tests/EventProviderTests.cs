/*
 * Checks how handlers added to and removed from the server's ProjectUpdating and ProjectUpdated
 * events are called, by writing each call as "first" or "second" plus the reason into one shared
 * list. Each test clears that list between steps, so every assertion sees only the calls of the
 * last step.
 */
namespace torneTec.ProjectApplicationLib.Tests
{

  using System.Collections.Generic;
  using Xunit;

  /// <summary>
  /// The rules of IDSApplicationManagerEvents_EventProvider and its sink helper, through the
  /// server's event interface.
  /// </summary>
  public class EventProviderTests : WorkspaceTests
  {
    private readonly List<string> received = new List<string>();

    private void First(IDSPAProject project, PAUpdateReason reason)
    {
      this.received.Add("first " + reason);
    }

    private void Second(IDSPAProject project, PAUpdateReason reason)
    {
      this.received.Add("second " + reason);
    }

    [Fact]
    public void EachRemoveTakesOneRegistrationOfItsOwnHandler()
    {
      // First goes on twice and Second once, so one load reports three calls in the order they
      // were added.
      this.Events.ProjectUpdated += this.First;
      this.Events.ProjectUpdated += this.First;
      this.Events.ProjectUpdated += this.Second;
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      Assert.Equal(new[] { "first paurLOAD", "first paurLOAD", "second paurLOAD" }, this.received);

      this.received.Clear();
      // One removal takes only one of First's two registrations; removing Second from
      // ProjectUpdating, where it was never added, and removing a new lambda both leave
      // ProjectUpdated unchanged.
      this.Events.ProjectUpdated -= this.First;
      this.Events.ProjectUpdating -= this.Second;
      this.Events.ProjectUpdated -= (updated, reason) => { };
      project.SaveAll();
      Assert.Equal(new[] { "first paurSAVE", "second paurSAVE" }, this.received);

      this.received.Clear();
      this.Events.ProjectUpdated -= this.First;
      project.SaveAll();
      Assert.Equal(new[] { "second paurSAVE" }, this.received);

      this.received.Clear();
      // The event still works once every handler is gone and First is added again.
      this.Events.ProjectUpdated -= this.Second;
      this.Events.ProjectUpdated += this.First;
      project.SaveAll();
      Assert.Equal(new[] { "first paurSAVE" }, this.received);
    }

    [Fact]
    public void SinksHearOnlyTheirEventAndDisconnectUnadvisesThemAll()
    {
      // Each handler is on a different event, so the prefix shows which event called it.
      this.Events.ProjectUpdating += this.First;
      this.Events.ProjectUpdated += this.Second;
      IDSPAProject3 project = this.Load("Alpha", "Ecu");
      Assert.Equal(new[] { "first paurLOAD", "second paurLOAD" }, this.received);

      this.received.Clear();
      ((torneTec.XDeskFrameLib2.IComponentFinalize) this.server).Disconnect();
      // After Disconnect, removing a handler still succeeds, and neither a save nor a new load
      // reaches any handler.
      this.Events.ProjectUpdating -= this.First;
      project.SaveAll();
      this.Load("Beta", "Main");
      Assert.Empty(this.received);
    }
  }

}
