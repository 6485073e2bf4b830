/*
 * Checks how the highest recorded PowerShell version is found in the registry, and how a script
 * sent out for editing comes back through the ScriptReady event. The registry tests write and
 * remove keys under the local machine hive, so the empty-registry check expects no leftover
 * PowerShell key. The ISE tests change the process PATH to choose which powershell_ise.exe is
 * started.
 */
using System;
using System.IO;
using AutoMate.Plugins.PowerShell.PowerShellClient;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The PowerShell check and the edit in the PowerShell ISE, through Mono's registry and the
	/// stand-in ISE in stubs/
	/// </summary>
	public class PowerShellHelperTests
	{
		private const string PowerShellKey = @"SOFTWARE\Microsoft\PowerShell";

		[Fact]
		public void NothingRecordedIsBelowVersion2()
		{
			// With no engine key, GetHighestPSVersion returns its starting value of 0.
			Assert.True(PowerShellHelper.GetHighestPSVersion() < 2.0);
		}

		[Fact]
		public void HighestRecordedVersionIsTaken()
		{
			try
			{
				// Each key takes only its major.minor part, so "2.0" gives 2.0 and "5.1.19041.1"
				// gives 5.1, and the larger value wins.
				Registry.LocalMachine.CreateSubKey(PowerShellKey + @"\1\PowerShellEngine").SetValue("PowerShellVersion", "2.0");
				Registry.LocalMachine.CreateSubKey(PowerShellKey + @"\3\PowerShellEngine").SetValue("PowerShellVersion", "5.1.19041.1");
				Assert.Equal(5.1, PowerShellHelper.GetHighestPSVersion());
			}
			finally
			{
				// Removes the whole PowerShell tree so later tests find nothing recorded.
				Registry.LocalMachine.DeleteSubKeyTree(PowerShellKey);
			}
		}

		[Fact]
		public void EditedScriptComesBackFromTheISE()
		{
			// Climbs four levels from the build output directory to reach stubs.
			string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
			// Sets an edit that swaps "before" for "after", which the test then expects back in
			// the script.
			Environment.SetEnvironmentVariable("VISUAL", "sed -i s/before/after/");
			ScriptReadyEventArgs result = Edit("Write-Output before", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
			Assert.False(result.HasError);
			Assert.Equal("Write-Output after", result.Script);
		}

		[Fact]
		public void ScriptGivenStaysWhenTheISECannotBeRun()
		{
			// With only the build directory on PATH, no ISE is expected to start, so the catch
			// branch returns the script unchanged.
			ScriptReadyEventArgs result = Edit("Write-Output before", AppDomain.CurrentDomain.BaseDirectory);
			Assert.True(result.HasError);
			Assert.Equal("Write-Output before", result.Script);
		}

		private static ScriptReadyEventArgs Edit(string script, string path)
		{
			string oldPath = Environment.GetEnvironmentVariable("PATH");
			ScriptReadyEventArgs result = null;
			// ScriptReady is raised inside the task before it finishes, so result is set by the
			// time Wait returns.
			Action<ScriptReadyEventArgs> handler = e => result = e;
			Environment.SetEnvironmentVariable("PATH", path);
			PowerShellHelper.ScriptReady += handler;
			try
			{
				PowerShellHelper.GetScriptFromISEAsync(script).Wait();
			}
			finally
			{
				// Unhooks the handler and restores PATH even when Wait throws.
				PowerShellHelper.ScriptReady -= handler;
				Environment.SetEnvironmentVariable("PATH", oldPath);
			}
			return result;
		}
	}
}
