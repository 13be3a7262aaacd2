using System.Runtime.InteropServices;

namespace torneTec.ProjectApplicationLib
{
	/// <summary>
	/// Event interface over IDSApplicationManagerEvents. For a COM object the runtime creates the
	/// provider named here when the first handler is added.
	/// </summary>
	[ComEventInterface(typeof(IDSApplicationManagerEvents), typeof(IDSApplicationManagerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IDSApplicationManagerEvents_Event
	{
		event IDSApplicationManagerEvents_ApplicationUpdatingEventHandler ApplicationUpdating;

		event IDSApplicationManagerEvents_ApplicationUpdatedEventHandler ApplicationUpdated;

		event IDSApplicationManagerEvents_ProjectUpdatingEventHandler ProjectUpdating;

		event IDSApplicationManagerEvents_ProjectUpdatedEventHandler ProjectUpdated;
	}
}
