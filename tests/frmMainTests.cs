/*
 * Tests frmMain through its controls: each case shows a form, enters text in txtDate, clicks
 * btnStringToDate and reads txtResultDate.
 */
using System.Windows.Forms;
using Xunit;

namespace WATDate.Tests
{
	public class frmMainTests
	{
		static string PressStringToDate(string text)
		{
			using (var form = new frmMain())
			{
				// PerformClick is ignored unless the button is selectable, which requires a shown
				// form.
				form.Show();
				form.Controls["txtDate"].Text = text;
				((Button)form.Controls["btnStringToDate"]).PerformClick();
				return form.Controls["txtResultDate"].Text;
			}
		}

		[Fact]
		public void DateGivesYearAndTwoDigitMonthAndDay()
		{
			Assert.Equal("20100104", PressStringToDate("2010-01-04"));
		}

		[Fact]
		public void UnparsableTextShowsMessageAndLeavesResultEmpty()
		{
			Form messageBox = null;
			using (var closer = new Timer { Interval = 500 })
			{
				closer.Tick += (s, e) => {
					closer.Stop();
					// Closes the newest open form, expected to be the message box, so the click
					// can return.
					messageBox = Application.OpenForms[Application.OpenForms.Count - 1];
					messageBox.Close();
				};
				closer.Start();
				Assert.Equal("", PressStringToDate("not a date"));
			}
			Assert.NotNull(messageBox);
		}
	}
}
