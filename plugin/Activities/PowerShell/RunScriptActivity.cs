namespace AutoMate.Plugins.PowerShell.Activities.PowerShell
{
	/// <summary>
	/// The Run Script step, which runs a PowerShell script
	/// </summary>
	public class RunScriptActivity
	{
	}
}
