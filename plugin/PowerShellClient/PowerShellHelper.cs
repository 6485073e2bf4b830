using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace AutoMate.Plugins.PowerShell.PowerShellClient
{
	/// <summary>
	/// Finds the installed PowerShell and edits scripts in the PowerShell ISE
	/// </summary>
	public static class PowerShellHelper
	{
		/// <summary>
		/// Raised, off the caller's thread, when a script sent to the ISE comes back
		/// </summary>
		public static event Action<ScriptReadyEventArgs> ScriptReady;

		/// <summary>
		/// The highest Windows PowerShell version that the registry records, as major.minor; 0 when
		/// none is recorded
		/// </summary>
		public static double GetHighestPSVersion()
		{
			double highest = 0;
			// Engines 1 and 2 record themselves under key 1, engines 3 and later under key 3.
			foreach (string engine in new[] { "1", "3" })
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\PowerShell\" + engine + @"\PowerShellEngine"))
				{
					string recorded = key?.GetValue("PowerShellVersion") as string;
					if (recorded != null)
					{
						Version version = new Version(recorded);
						highest = Math.Max(highest, double.Parse(version.Major + "." + version.Minor, CultureInfo.InvariantCulture));
					}
				}
			}
			return highest;
		}

		/// <summary>
		/// Opens the script in the PowerShell ISE and returns at once; when the ISE closes,
		/// ScriptReady brings the edited script, or the script given with HasError set when the ISE
		/// could not be run
		/// </summary>
		public static Task GetScriptFromISEAsync(string script)
		{
			return Task.Run(() =>
			{
				string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ps1");
				ScriptReadyEventArgs result;
				try
				{
					File.WriteAllText(file, script);
					// Found on the PATH, as Windows finds it.
					using (Process ise = Process.Start(new ProcessStartInfo("powershell_ise.exe", "\"" + file + "\"") { UseShellExecute = false }))
					{
						ise.WaitForExit();
					}
					result = new ScriptReadyEventArgs { Script = File.ReadAllText(file) };
				}
				catch (Exception)
				{
					result = new ScriptReadyEventArgs { Script = script, HasError = true };
				}
				finally
				{
					File.Delete(file);
				}
				ScriptReady?.Invoke(result);
			});
		}
	}
}
