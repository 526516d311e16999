/*
 * Event delegate types for the grid controls: the mouse-down one carries MouseEventArgs, the four
 * others plain EventArgs.
 */
using System;
using System.Windows.Forms;

namespace ljs
{
	public delegate void GridCell_Enter(object sender, EventArgs e);
	public delegate void FlexGridRow_Click(object sender, EventArgs e);
	public delegate void FlexGridRow_DoubleClick(object sender, EventArgs e);
	public delegate void FlexGridCell_DoubleClick(object sender, EventArgs e);
	public delegate void FlexGridCell_MouseDown(object sender, MouseEventArgs e);
}
