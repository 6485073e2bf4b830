using AutoMate.Resources.Plugins.PowerShell;
using AutoMate.Plugins.PowerShell.Actions;
using AutoMate.Plugins.UI;
using System.Drawing;
using System;

namespace AutoMate.Plugins.PowerShell.UI.Actions
{
	/// <summary>
	/// The action presentation for the PowerShellAction
	/// </summary>
	[ActionPresentation(Presents = typeof(PowerShellAction))]
	public class PowerShellPresentation : ActionPresentation
	{
		/// <summary>
		/// Get the default icon
		/// </summary>
		public override Icon ActionIcon16
		{
			get
			{
				// Every size is cut from the same combo icon resource.
				return IconHelper.GetSize16(R.ActionPowerShell);
			}
		}

		/// <summary>
		/// Get the default icon
		/// </summary>
		public override Icon ActionIcon32
		{
			get
			{
				return IconHelper.GetSize32(R.ActionPowerShell);
			}
		}

		/// <summary>
		/// Get the default icon
		/// </summary>
		public override Icon ActionIcon48
		{
			get
			{
				return IconHelper.GetSize48(R.ActionPowerShell);
			}
		}

		/// <summary>
		/// Get the default icon
		/// </summary>
		public override Icon ActionIcon64
		{
			get
			{
				return IconHelper.GetSize64(R.ActionPowerShell);
			}
		}

		/// <summary>
		/// Get the default icon
		/// </summary>
		public override Icon ActionIconCombo
		{
			get
			{
				return R.ActionPowerShell;
			}
		}

		/// <summary>
		/// Get the Vector Drawing Brush for WPF
		/// </summary>
		public override string VectorDrawingBrush
		{
			get
			{
				// An empty string means no vector drawing is supplied, so the icons above are
				// used.
				return String.Empty;
			}
		}
	}
}
