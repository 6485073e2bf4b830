// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System.Windows.Controls;

namespace AutoMate.Plugins.UI.WPF.Controls
{
	/// <summary>
	/// A box that takes a password without showing it
	/// </summary>
	public class CredentialPasswordBox : UserControl
	{
		private readonly PasswordBox _box = new PasswordBox();

		/// <summary>
		/// Constructor
		/// </summary>
		public CredentialPasswordBox()
		{
			Content = _box;
		}

		/// <summary>
		/// The password typed
		/// </summary>
		public string Password
		{
			get { return _box.Password; }
			set { _box.Password = value; }
		}
	}
}
