// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Marks a class as the property pane of an activity
	/// </summary>
	public class ActivityPresentationAttribute : Attribute
	{
		/// <summary>
		/// The activity presented
		/// </summary>
		public Type Presents { get; set; }
	}
}
