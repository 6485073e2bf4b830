// Stand-in for the host's plug-in UI library: only what this plug-in calls.
namespace AutoMate.Plugins.UI.WPF
{
	/// <summary>
	/// Names the host's WPF user interface
	/// </summary>
	public class WpfUi
	{
	}
}
