namespace AutoMate.Plugins.PowerShell.Actions
{
	/// <summary>
	/// The PowerShell action, which holds the plug-in's steps
	/// </summary>
	public class PowerShellAction
	{
	}
}
