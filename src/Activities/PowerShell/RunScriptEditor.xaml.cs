/*
 * Edits a run-script activity's settings through a binder held as the data context, with the
 * constructor wiring handlers for the host's changed, changing and validating events. When an
 * activity loads, the binder is taken from the event arguments, the password box is filled from
 * it, and the expanders and the embedded or external controls are set from it. Before saving, the
 * password is copied back and the binder saves the parameters. Editing in the PowerShell ISE is
 * asynchronous: a flag keeps validation failing until the ScriptReady callback, run on the UI
 * thread, puts the edited text back.
 */
using System.Windows;
using AutoMate.Plugins.PowerShell.Binders.PowerShell;
using AutoMate.Plugins.PowerShell.PowerShellClient;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.PowerShell;

namespace AutoMate.Plugins.PowerShell.UI.Activities.PowerShell
{
	/// <summary>
	/// Interaction logic for RunScriptEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(AutoMate.Plugins.PowerShell.Activities.PowerShell.RunScriptActivity))]
	public partial class RunScriptEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Set while an ISE edit is pending, so validation fails and the activity cannot be saved
		/// with the old script text.
		/// </summary>
		private bool _isEditInProgress = false;

		/// <summary>
		/// Constructor
		/// </summary>
		public RunScriptEditor()
		{
			InitializeComponent();
			ActivityChanged += RunScriptEditor_ActivityChanged;
			ActivityChanging += RunScriptEditor_ActivityChanging;
			ActivityValidating += RunScriptEditor_ActivityValidating;
			double psVersion = PowerShellHelper.GetHighestPSVersion();
			// A highest version of 1.0 shows the warning, while 2.0 hides it; btnEditScript_Click
			// reads this visibility to decide whether to launch the ISE.
			if (psVersion < 2.0) //no or too-old version installed
			{
				notInstalledMessage.Visibility = Visibility.Visible;
			}
			else
			{
				notInstalledMessage.Visibility = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// The Binder for the action
		/// </summary>
		public RunScriptBinder Binder
		{
			get { return DataContext as RunScriptBinder; }
			set { DataContext = value; }
		}

		private void RunScriptEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so every early return leaves the activity invalid; only passing all
			// checks reaches the line that sets it true.
			args.IsValid = false;

			if (_isEditInProgress)
			{
				Validate(txtScript, false, R.ErrorPowerShellEditInProgress);
				return;
			}

			// One source is required: script text when embedded, a file location otherwise.
			if (Binder.UseEmbedded)
			{
				if (!Validate(txtScript, !string.IsNullOrWhiteSpace(txtScript.Text), R.ErrorScriptEmpty)) return;
			}
			else
			{
				if (!Validate(txtLocation, !string.IsNullOrWhiteSpace(txtLocation.Text), R.ErrorScriptFileEmpty)) return;
			}

			// Remote runs also need URI, user name and password, checked in that order and
			// stopping at the first failure.
			if (Binder.UseRemote)
			{
				if (!Validate(txtURI, !string.IsNullOrWhiteSpace(txtURI.Text), R.ErrorURIEmpty)) return;
				if (!Validate(txtUsername, !string.IsNullOrWhiteSpace(txtUsername.Text), R.ErrorUsernameEmpty)) return;
				if (!Validate(pwdPassword, !string.IsNullOrWhiteSpace(pwdPassword.Password), R.ErrorPasswordEmpty)) return;
			}

			args.IsValid = true;
		}

		private void RunScriptEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
			// Copied before Save so the saved parameters hold what is currently typed in the
			// password box.
			Binder.Password = pwdPassword.Password;
			Binder.Save(args.Parameters, this);
		}

		private void RunScriptEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			Binder = args.Binder as RunScriptBinder;
			pwdPassword.Password = Binder.Password;
			if (!string.IsNullOrWhiteSpace(Binder.ResultDataset) || !string.IsNullOrWhiteSpace(Binder.ErrorDataset))
			{
				expOutput.IsExpanded = true;
			}
			if (Binder.UseRemote)
			{
				expComputer.IsExpanded = true;
			}

			SwitchType();
		}

		// toggle between raw scripts and file-based scripts
		private void ToggleEmbedded(bool enableEmbedded)
		{
			txtLocation.IsEnabled = !enableEmbedded;
			radExternal.IsChecked = !enableEmbedded;

			radEmbedded.IsChecked = enableEmbedded;
			txtScript.IsEnabled = enableEmbedded;
			btnEditScript.IsEnabled = enableEmbedded;
		}

		private void SwitchType()
		{
			if (Binder != null)
			{
				ToggleEmbedded(Binder.UseEmbedded);
			}
		}

		// determine whether remote parameters is enabled by the "Remote machine" option
		private void Locality_Toggled(object sender, RoutedEventArgs e)
		{
			// IsChecked is nullable, so a null value counts as unchecked and disables the remote
			// fields.
			grRemote.IsEnabled = rbRemote.IsChecked == true;
		}

        #region PowerShell ISE integration
		private void StartExternalEdit(string script)
		{
			_isEditInProgress = true;
			// Subscribed before the asynchronous call starts, so the ready notification is not
			// missed.
			PowerShellHelper.ScriptReady += ScriptReady;
			PowerShellHelper.GetScriptFromISEAsync(script);
			txtScript.IsEnabled = false;
			btnEditScript.IsEnabled = false;
		}

		private void EndExternalEdit(ScriptReadyEventArgs e) {
			// Unsubscribing here pairs with StartExternalEdit, so each edit leaves no handler
			// behind.
			PowerShellHelper.ScriptReady -= ScriptReady;
			// On error a warning is shown, but the returned script is still written into the text
			// box.
			if (e.HasError)	MessageBox.Show(R.PowerShellISEWarning);
			txtScript.Text = e.Script;
			txtScript.IsEnabled = true;
			btnEditScript.IsEnabled = true;
			_isEditInProgress = false;
		}

		private void ScriptReady(ScriptReadyEventArgs e)
		{
			// The update is queued on the dispatcher so EndExternalEdit touches the controls on
			// the UI thread.
			this.Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { EndExternalEdit(e); }));
		}

		private void btnEditScript_Click(object sender, RoutedEventArgs e)
		{
			if (!notInstalledMessage.IsVisible)
			{
				StartExternalEdit(txtScript.Text);
			}
			else
			{
				MessageBox.Show(R.PowerShellWarning);
			}
		}
		#endregion

		/// <summary>
		/// Handles input from two radio buttons choosing between embedded or external
		/// </summary>
		private void RadioButton_Checked(object sender, RoutedEventArgs e)
		{
			// Both radio buttons route here, and SwitchType re-reads UseEmbedded from the binder.
			SwitchType();
		}
	}
}
