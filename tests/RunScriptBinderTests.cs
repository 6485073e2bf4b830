/*
 * Checks that every binder property survives a Save followed by a new binder made from the same
 * dictionary, and what a new step starts with.
 */
using System.Collections.Generic;
using AutoMate.Plugins.PowerShell.Binders.PowerShell;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The save job: the pane's values through the step's parameters and back
	/// </summary>
	public class RunScriptBinderTests
	{
		[Fact]
		public void SavedValuesComeBackInABinderMadeFromThem()
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			// The dictionary is still empty here, so only the initializer's values are in the
			// binder.
			RunScriptBinder binder = new RunScriptBinder(parameters)
			{
				UseEmbedded = false,
				Script = "Get-Date",
				ScriptFile = @"C:\Scripts\report.ps1",
				UseRemote = true,
				URI = "http://server01:5985/wsman",
				Username = "operator",
				Domain = "",
				Password = "secret",
				ResultDataset = "results",
				ErrorDataset = "errors",
			};
			// Each property is written as invariant text, so UseEmbedded false is stored as
			// "False" and read back by Convert.ChangeType.
			binder.Save(parameters, null);

			RunScriptBinder reopened = new RunScriptBinder(parameters);
			Assert.False(reopened.UseEmbedded);
			Assert.Equal("Get-Date", reopened.Script);
			Assert.Equal(@"C:\Scripts\report.ps1", reopened.ScriptFile);
			Assert.True(reopened.UseRemote);
			Assert.Equal("http://server01:5985/wsman", reopened.URI);
			Assert.Equal("operator", reopened.Username);
			// An empty Domain comes back as "", not null.
			Assert.Equal("", reopened.Domain);
			Assert.Equal("secret", reopened.Password);
			Assert.Equal("results", reopened.ResultDataset);
			Assert.Equal("errors", reopened.ErrorDataset);
		}

		[Fact]
		public void NewStepRunsAnEmbeddedScriptLocally()
		{
			// With no saved values, only the constructor's UseEmbedded = true holds, and UseRemote
			// keeps the bool default of false.
			RunScriptBinder binder = new RunScriptBinder(new Dictionary<string, string>());
			Assert.True(binder.UseEmbedded);
			Assert.False(binder.UseRemote);
		}
	}
}
