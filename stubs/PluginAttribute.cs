// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Names the plug-in that a presentation belongs to
	/// </summary>
	public class PluginAttribute : Attribute
	{
		/// <summary>
		/// The plug-in's type
		/// </summary>
		public Type DefinedBy { get; set; }
	}
}
