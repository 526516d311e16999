/*
 * Shows an outbound receipt on the shared receipt form and adds a lookup path to it. For reference
 * types above 10, the drop-down button opens the stock dialog and copies its collected rows into
 * the detail grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace JXC_MIS.UserTier.NewForm
{
	public class frmOutLib : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates a new form
		/// </summary>
		public frmOutLib()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Name = "frmOutLib";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Load += new System.EventHandler(this.frmOutLib_Load);

		}


		private void frmOutLib_Load(object sender, System.EventArgs e)
		{
			this.ReceiptName ="出库单";	
			InitInterface();
		}
		protected override void btnDown_Click(object sender, System.EventArgs e)
		{
			int k=0;
			this.newCellAttrib.FormatString=this.TxtTemp.Tag.ToString();
			// RefertoType has to parse as an integer. Values of 10 or less keep the base drop-down
			// behaviour.
			k=int.Parse(this.newCellAttrib.RefertoType);
			if(k>10)
			{
				frmItemStore fis=new frmItemStore();
				fis.ShowDialog(this.Parent);
				DataTable dt=fis.GetDataTable;
				int number=dt.Rows.Count;
				//插入到网格之中
				int r=grd_Detail.Row;
				// One blank row is inserted per collected row at the current row, so with current
				// row 3 and two rows they land at rows 3 and 4.
				grd_Detail.RowInsert("",grd_Detail.Row,number);
				for(int i=0;i<number;i++)
				{
					if (dt.Rows [i][1]!=null)
					{
						// Copies collected columns 1, 2, 4 and 10 into grid columns 1, 2, 7 and
						// 14. Collected column 0 holds only a row number.
						this.grd_Detail.SetCellText(r+i,1, dt.Rows[i][1].ToString());
						this.grd_Detail.SetCellText(r+i,2,dt.Rows[i][2].ToString());
						this.grd_Detail.SetCellText(r+i,7,dt.Rows[i][4].ToString());
						this.grd_Detail.SetCellText(r+i,14,dt.Rows[i][10].ToString());						
					}
				}
				//重载行索引
				number=this.grd_Detail.Rows;
				// Renumbers column 0 starting from row 1, because the insert shifts the rows below
				// it.
				for(int i=1;i<number;i++)
					grd_Detail.SetCellText(i,0,i.ToString());
			}
			else
				base.btnDown_Click (sender, e);
		}

	}
}
