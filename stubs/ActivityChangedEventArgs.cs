// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// What a property pane is told when a step is opened in it
	/// </summary>
	public class ActivityChangedEventArgs : EventArgs
	{
		/// <summary>
		/// The binder that holds the step's values
		/// </summary>
		public object Binder { get; set; }
	}
}
