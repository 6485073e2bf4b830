// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System.Drawing;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// The base of a presentation that shows one action to the user
	/// </summary>
	public abstract class ActionPresentation
	{
		/// <summary>
		/// The action's 16 pixel icon
		/// </summary>
		public abstract Icon ActionIcon16 { get; }

		/// <summary>
		/// The action's 32 pixel icon
		/// </summary>
		public abstract Icon ActionIcon32 { get; }

		/// <summary>
		/// The action's 48 pixel icon
		/// </summary>
		public abstract Icon ActionIcon48 { get; }

		/// <summary>
		/// The action's 64 pixel icon
		/// </summary>
		public abstract Icon ActionIcon64 { get; }

		/// <summary>
		/// The icon that holds every size
		/// </summary>
		public abstract Icon ActionIconCombo { get; }

		/// <summary>
		/// The action's vector drawing for WPF; empty when the icons are used
		/// </summary>
		public abstract string VectorDrawingBrush { get; }
	}
}
