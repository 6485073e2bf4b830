using System;

namespace AutoMate.Plugins.PowerShell.PowerShellClient
{
	/// <summary>
	/// A script that comes back from the PowerShell ISE
	/// </summary>
	public class ScriptReadyEventArgs : EventArgs
	{
		/// <summary>
		/// The edited script, or the script given when HasError is set
		/// </summary>
		public string Script { get; set; }

		/// <summary>
		/// True when the ISE could not be run or its script not read back
		/// </summary>
		public bool HasError { get; set; }
	}
}
