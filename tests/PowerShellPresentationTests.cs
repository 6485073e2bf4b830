/*
 * Checks that the PowerShell action's presentation gives each icon at its named pixel size, and an
 * empty vector drawing, which tells the host to use the icons.
 */
using System.Drawing;
using AutoMate.Plugins.PowerShell.UI.Actions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The action icons job
	/// </summary>
	public class PowerShellPresentationTests
	{
		[Fact]
		public void EachIconHasItsSizeAndNoVectorDrawingIsGiven()
		{
			PowerShellPresentation presentation = new PowerShellPresentation();
			Assert.Equal(new Size(16, 16), presentation.ActionIcon16.Size);
			Assert.Equal(new Size(32, 32), presentation.ActionIcon32.Size);
			Assert.Equal(new Size(48, 48), presentation.ActionIcon48.Size);
			Assert.Equal(new Size(64, 64), presentation.ActionIcon64.Size);
			Assert.Empty(presentation.VectorDrawingBrush);
		}
	}
}
