// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// What a property pane is told when its values are to be checked
	/// </summary>
	public class ActivityValidateEventArgs : EventArgs
	{
		/// <summary>
		/// Whether the values may be saved
		/// </summary>
		public bool IsValid { get; set; }
	}
}
