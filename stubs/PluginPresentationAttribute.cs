// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Names the user interface that a plug-in presentation is meant for
	/// </summary>
	public class PluginPresentationAttribute : Attribute
	{
		/// <summary>
		/// The user interface's type
		/// </summary>
		public Type Ui { get; set; }
	}
}
