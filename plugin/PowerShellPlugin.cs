namespace AutoMate.Plugins.PowerShell
{
	/// <summary>
	/// The PowerShell plug-in
	/// </summary>
	public class PowerShellPlugin
	{
	}
}
