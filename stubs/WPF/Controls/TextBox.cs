// Stand-in for the host's plug-in UI library: only what this plug-in calls.
namespace AutoMate.Plugins.UI.WPF.Controls
{
	/// <summary>
	/// The host's text box
	/// </summary>
	public class TextBox : System.Windows.Controls.TextBox
	{
	}
}
