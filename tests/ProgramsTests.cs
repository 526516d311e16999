/*
 * Shows the Test and GridTest programs' forms and drives their handlers by reflection, with no
 * database involved. The progress test hands its modal dialog to Dialogs and pumps messages inside
 * that callback until the dialog's counters reach the expected values.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Carries no Collection attribute, so xUnit does not group it with the database tests.
	/// </summary>
	public class ProgramsTests
	{
		private static void ShowAndClose(Form form)
		{
			form.Show();
			// Lets Load run before visibility is checked.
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
		public void TestProgramListHidesWhenLeftAndAClickPicksTheRowUnderIt()
		{
			var form = Mis.Open(new Test.Form1());
			var list = Mis.Get<ListBox>(form, "lstList");
			// The down button shows the list; focusing another box and pumping messages should
			// hide it again.
			Mis.Call(form, "btnDown_Click", form, System.EventArgs.Empty);
			Application.DoEvents();
			Assert.True(list.Visible);
			Mis.Get<TextBox>(form, "textBox1").Focus();
			Application.DoEvents();
			Assert.False(list.Visible);
			var grid = Mis.Get<DataGrid>(form, "grd_Detail");
			System.Drawing.Rectangle cell = grid.GetCellBounds(3, 1);
			// The point is 2 pixels inside the bounds of cell row 3, column 1, so the hit test
			// lands in that cell and not on its border.
			Mis.Call(form, "grd_Detail_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
			Assert.Equal("3", Mis.Get<TextBox>(form, "textBox1").Text);
			form.Close();
		}

		[Fact]
		public void GridTestShowsTheHeaderItsLoadWrites()
		{
			var form = new GridTest.Form1();
			form.Show();
			Application.DoEvents();
			// The grid field is read straight from the form type's private fields instead of
			// through Mis.Get.
			var grid = (ljs.MyFlexGrid)typeof(GridTest.Form1).GetField("myFlexGrid1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
			Assert.Equal(20, grid.Rows);
			Assert.Equal("1产品代码", grid.GetCellText(0, 1));
			// FormatString1 is shown as a second header line where its caption differs.
			var cells = (DataGridView)grid.Controls[0];
			// Column 9's header shows two lines; column 1 shows only its first caption.
			Assert.Equal("入库\n9入库日期", cells[9, 0].FormattedValue);
			Assert.Equal("1产品代码", cells[1, 0].FormattedValue);
			form.Close();
		}

		[Fact]
		public void TestProgramToolbarShowsTheProgressDialogAndKeepsRunning()
		{
			var form = Mis.Open(new Test.Form1());
			ToolBar bar = Mis.Get<ToolBar>(form, "tlb_toolBar");
			Form dialog = null;
			int progress = 0;
			string counter = null;
			// The callback runs on the UI thread while the dialog is up, so its loop of DoEvents
			// keeps the dialog's work going; it waits at most 60 seconds for both values before
			// reading them and closing.
			Dialogs.Run(() => Mis.Call(form, "tlb_toolBar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[0])), DialogResult.None, shown =>
			{
				dialog = shown;
				var pbr = Mis.Get<ProgressBar>(shown, "pbr");
				var status = Mis.Get<StatusBar>(shown, "s");
				for (var until = System.DateTime.Now.AddSeconds(60); System.DateTime.Now < until && (pbr.Value < 11999 || status.Panels[0].Text != "3199");) Application.DoEvents();
				progress = pbr.Value;
				counter = status.Panels[0].Text;
				shown.Close();
			});
			Assert.IsType<Test.Form4>(dialog);
			Assert.Equal(11999, progress);
			Assert.Equal("3199", counter);
			Application.DoEvents();
			Assert.True(form.Visible);
			form.Close();
		}
	}
}
