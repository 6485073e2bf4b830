// Stand-in for the host's plug-in UI library: only what this plug-in calls.
namespace AutoMate.Plugins.UI.WPF.Controls
{
	/// <summary>
	/// A line of information shown to the user
	/// </summary>
	public class InfoText : System.Windows.Controls.TextBlock
	{
	}
}
