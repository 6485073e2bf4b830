// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace AutoMate.Plugins.UI.WPF
{
	/// <summary>
	/// The base of the pane that edits a step's properties; the host raises its events
	/// </summary>
	public class ActivityPropertyPane : UserControl
	{
		/// <summary>
		/// Raised when a step is opened in the pane
		/// </summary>
		public event EventHandler<ActivityChangedEventArgs> ActivityChanged;

		/// <summary>
		/// Raised when the pane's values are to be saved into the step
		/// </summary>
		public event EventHandler<ActivityChangingEventArgs> ActivityChanging;

		/// <summary>
		/// Raised when the pane's values are to be checked before saving
		/// </summary>
		public event EventHandler<ActivityValidateEventArgs> ActivityValidating;

		/// <summary>
		/// Marks the control with the message when the condition is false, and clears the mark
		/// when it is true
		/// </summary>
		/// <returns>The condition</returns>
		protected bool Validate(Control control, bool condition, string message)
		{
			control.ToolTip = condition ? null : message;
			if (condition)
			{
				control.ClearValue(Control.BorderBrushProperty);
			}
			else
			{
				control.BorderBrush = Brushes.Red;
			}
			return condition;
		}
	}
}
