/*
 * Shows the groupTransmit window and pumps pending messages. It then checks that the window is
 * visible and titled before closing it.
 */
using System.Windows.Forms;
using Xunit;

namespace SimpleWinUSBDemo.Tests
{
	public class GroupTransmitTests
	{
		[Fact]
		public void TheWindowOpensAsTheStartOpensIt()
		{
			using (groupTransmit window = new groupTransmit())
			{
				window.Show();
				Application.DoEvents();
				Assert.True(window.Visible);
				Assert.Equal("groupTransmit", window.Text);
				window.Close();
			}
		}
	}
}
