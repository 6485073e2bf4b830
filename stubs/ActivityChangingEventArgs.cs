// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;
using System.Collections.Generic;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// What a property pane is told when its values are to be saved into its step
	/// </summary>
	public class ActivityChangingEventArgs : EventArgs
	{
		/// <summary>
		/// The step's saved values, by name
		/// </summary>
		public IDictionary<string, string> Parameters { get; set; }
	}
}
