using System;
using System.Drawing;
using AutoMate.Plugins.PowerShell.UI;
using AutoMate.Plugins.PowerShell.UI.Actions;
using AutoMate.Plugins.UI;

namespace Example
{
	/// <summary>
	/// The host's part, touching no WPF type, since none loads under Mono
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Prints the plug-in, its UI and the size of each action icon
		/// </summary>
		public static void Main()
		{
			Type presentation = typeof(PowerShellPluginPresentation);
			PluginAttribute plugin = (PluginAttribute)Attribute.GetCustomAttribute(presentation, typeof(PluginAttribute));
			PluginPresentationAttribute ui = (PluginPresentationAttribute)Attribute.GetCustomAttribute(presentation, typeof(PluginPresentationAttribute));
			Console.WriteLine("Plug-in: " + plugin.DefinedBy.Name);
			Console.WriteLine("UI: " + ui.Ui.Name);

			ActionPresentation action = new PowerShellPresentation();
			foreach (Icon icon in new[] { action.ActionIcon16, action.ActionIcon32, action.ActionIcon48, action.ActionIcon64 })
			{
				Console.WriteLine("Icon: " + icon.Width + "x" + icon.Height);
			}
		}
	}
}
