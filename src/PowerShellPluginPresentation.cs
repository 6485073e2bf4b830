using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;

namespace AutoMate.Plugins.PowerShell.UI
{
	/// <summary>
	///     <see cref="AutoMate.Plugins.UI.AmPresentation" /> a class which
	///     represents the entire plugin to the AutoMate User Interface.
	///     This provides a display name and description for the entire plugin
	/// </summary>
	[System.Runtime.InteropServices.Guid("F4964C69-358D-42A1-BA0C-CB5203F839BB")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[Plugin(DefinedBy = typeof(PowerShellPlugin))]
	[PluginPresentation(Ui = typeof(WpfUi))]
	public class PowerShellPluginPresentation : AmPresentation
	{
		/// <summary>
		///     Constructor
		/// </summary>
		public PowerShellPluginPresentation()
		{
		}
	}
}
