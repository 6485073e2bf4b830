// Stand-in for the host's plug-in UI library: only what this plug-in calls.
using System.Drawing;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Picks one size out of a combo icon
	/// </summary>
	public static class IconHelper
	{
		/// <summary>
		/// The 16 pixel image of a combo icon
		/// </summary>
		public static Icon GetSize16(Icon combo)
		{
			return new Icon(combo, 16, 16);
		}

		/// <summary>
		/// The 32 pixel image of a combo icon
		/// </summary>
		public static Icon GetSize32(Icon combo)
		{
			return new Icon(combo, 32, 32);
		}

		/// <summary>
		/// The 48 pixel image of a combo icon
		/// </summary>
		public static Icon GetSize48(Icon combo)
		{
			return new Icon(combo, 48, 48);
		}

		/// <summary>
		/// The 64 pixel image of a combo icon
		/// </summary>
		public static Icon GetSize64(Icon combo)
		{
			return new Icon(combo, 64, 64);
		}
	}
}
