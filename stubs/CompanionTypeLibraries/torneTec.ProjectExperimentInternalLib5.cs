// Stand-in for the product's ProjectExperimentInternalLib5 interop library, which no registry
// serves. It holds only the types that torneTec.ProjectApplicationLib names, without members.
using System.Runtime.InteropServices;

namespace torneTec.ProjectExperimentInternalLib5
{
	[ComImport]
	[Guid("FEB6EA9A-F839-4AB6-9BC5-D1A7A862069E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSNavigatorItem
	{
	}

	[ComImport]
	[Guid("BA8E8CB5-7944-42F7-9DDE-8782E80A1DCA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSExperiment
	{
	}

	[ComImport]
	[Guid("0BA38C88-2334-4273-B671-103D5C0DC17E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSProject
	{
	}

	[ComImport]
	[Guid("A734235A-F7BD-4F6C-93A6-5824A2BDADBB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSProject2 : IDSProject
	{
	}

	[ComImport]
	[Guid("A143C0D0-E5A9-40D5-B163-4112DD2164B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSProjectExperimentSupport
	{
	}

	[ComImport]
	[Guid("E71F9BF5-9E81-4360-A72B-AAA891DD1B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDSReportCollector
	{
	}

	public enum WizardType
	{
	}
}
