using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace AutoMate.Plugins.PowerShell.Binders.PowerShell
{
	/// <summary>
	/// The values of a Run Script step that its property pane edits, each saved under its own name
	/// </summary>
	public class RunScriptBinder
	{
		/// <summary>
		/// Made from a step's saved values; a new step has none, and runs an embedded script on the
		/// local machine
		/// </summary>
		public RunScriptBinder(IDictionary<string, string> parameters)
		{
			UseEmbedded = true;
			foreach (PropertyInfo property in GetType().GetProperties())
			{
				string saved;
				if (parameters.TryGetValue(property.Name, out saved))
				{
					property.SetValue(this, Convert.ChangeType(saved, property.PropertyType, CultureInfo.InvariantCulture));
				}
			}
		}

		/// <summary>
		/// True to run the embedded script, false to run the script file
		/// </summary>
		public bool UseEmbedded { get; set; }

		/// <summary>
		/// The embedded script
		/// </summary>
		public string Script { get; set; }

		/// <summary>
		/// The path of the script file
		/// </summary>
		public string ScriptFile { get; set; }

		/// <summary>
		/// True to run on a remote computer, false on the local machine
		/// </summary>
		public bool UseRemote { get; set; }

		/// <summary>
		/// The remote computer's URI
		/// </summary>
		public string URI { get; set; }

		/// <summary>
		/// The username on the remote computer
		/// </summary>
		public string Username { get; set; }

		/// <summary>
		/// The username's domain
		/// </summary>
		public string Domain { get; set; }

		/// <summary>
		/// The username's password
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// The dataset that takes the script's output
		/// </summary>
		public string ResultDataset { get; set; }

		/// <summary>
		/// The dataset that takes the script's errors
		/// </summary>
		public string ErrorDataset { get; set; }

		/// <summary>
		/// Writes every value into the step's parameters
		/// </summary>
		/// <param name="parameters">The step's saved values</param>
		/// <param name="pane">The pane that saves, as the caller passes it</param>
		public void Save(IDictionary<string, string> parameters, object pane)
		{
			foreach (PropertyInfo property in GetType().GetProperties())
			{
				parameters[property.Name] = Convert.ToString(property.GetValue(this), CultureInfo.InvariantCulture);
			}
		}
	}
}
