// Plain stand-in for the MSHFlexGrid ActiveX control that 002_GridTest hosts: there is no COM
// here, so this is an empty control with the members Form1 sets (no grid behaviour).
using System.ComponentModel;
using System.Windows.Forms;

namespace AxMSHierarchicalFlexGridLib
{
	public class AxMSHFlexGrid : Control, ISupportInitialize
	{
		public object DataSource { get; set; }
		public AxHost.State OcxState { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
