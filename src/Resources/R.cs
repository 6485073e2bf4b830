using System.Drawing;
using System.IO;

namespace AutoMate.Resources.Plugins.PowerShell
{
	/// <summary>
	/// The plug-in's icons and messages
	/// </summary>
	public static class R
	{
		/// <summary>
		/// The PowerShell action's combo icon, holding its 16, 32, 48 and 64 pixel images
		/// </summary>
		public static Icon ActionPowerShell
		{
			get
			{
				using (Stream icon = typeof(R).Assembly.GetManifestResourceStream("ActionPowerShell.ico"))
				{
					return new Icon(icon);
				}
			}
		}

		/// <summary>
		/// Shown when the step is saved while its script is open in the PowerShell ISE
		/// </summary>
		public const string ErrorPowerShellEditInProgress = "The script is still open in the PowerShell ISE: close the ISE first.";

		/// <summary>
		/// Shown when the embedded script is empty
		/// </summary>
		public const string ErrorScriptEmpty = "The script is empty.";

		/// <summary>
		/// Shown when no script file is given
		/// </summary>
		public const string ErrorScriptFileEmpty = "No script file is given.";

		/// <summary>
		/// Shown when no URI is given for the remote computer
		/// </summary>
		public const string ErrorURIEmpty = "No URI is given for the remote computer.";

		/// <summary>
		/// Shown when no username is given for the remote computer
		/// </summary>
		public const string ErrorUsernameEmpty = "No username is given for the remote computer.";

		/// <summary>
		/// Shown when no password is given for the remote computer
		/// </summary>
		public const string ErrorPasswordEmpty = "No password is given for the remote computer.";

		/// <summary>
		/// Shown when the PowerShell ISE could not be run
		/// </summary>
		public const string PowerShellISEWarning = "The PowerShell ISE could not be run; the script is unchanged.";

		/// <summary>
		/// Shown when PowerShell 2.0 or later is not installed
		/// </summary>
		public const string PowerShellWarning = "PowerShell 2.0 or later is not installed.";
	}
}
