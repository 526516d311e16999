using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class ProgramsTests
	{
		private static void ShowAndClose(Form form)
		{
			form.Show();
			Application.DoEvents();
			Assert.True(form.Visible);
			form.Close();
		}

		[Fact]
		public void TestProgramLaysOutItsSections()
		{
			var form = new Test.Form1();
			ShowAndClose(form);
		}

		[Fact]
		public void GridTestShowsTheHeaderItsLoadWrites()
		{
			var form = new GridTest.Form1();
			form.Show();
			Application.DoEvents();
			var grid = (ljs.MyFlexGrid)typeof(GridTest.Form1).GetField("myFlexGrid1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
			Assert.Equal(20, grid.Rows);
			Assert.Equal("1产品代码", grid.GetCellText(0, 1));
			form.Close();
		}
	}
}
