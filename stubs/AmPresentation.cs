// Stand-in for the host's plug-in UI library: only what this plug-in calls.
namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// The base of a presentation of a whole plug-in
	/// </summary>
	public class AmPresentation
	{
	}
}
