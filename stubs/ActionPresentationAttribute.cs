// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Marks a class as the presentation of an action
	/// </summary>
	public class ActionPresentationAttribute : Attribute
	{
		/// <summary>
		/// The action presented
		/// </summary>
		public Type Presents { get; set; }
	}
}
