/*
 * Lists configured setup entries in a tree and shows the records of the selected one in the bottom
 * grid. On load the tree is filled from the names of setups whose number starts with N02 and whose
 * class is 1. Clicking a node loads that setup's attribute record, queries the view it names and
 * binds the first table to grd_Bottom. The toolbar's add and modify buttons open frmInput for the
 * selected name, taking the key from the first column of the current row when modifying.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JXC_MIS.MyClass;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.Interface;
using System.Drawing.Printing;

namespace JXC_MIS.UserTier.CommonForm
{
	public class frmInitSetup : JXC_MIS.UserTier.BaseForm.frmTreeWindows
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Reloaded by LoadData on every tree click; its MasterViewFeildName decides what
		/// grd_Bottom shows.
		/// </summary>
		ClsReceiptAttrib newR_Attrib = new ClsReceiptAttrib();  //数据来源属性

		public frmInitSetup()
		{
			InitializeComponent();
		}

		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.grd_Bottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Top)).BeginInit();
			// 
			// cbo_SetupName
			// 
			this.cbo_SetupName.Name = "cbo_SetupName";
			// 
			// t_Modify
			// 
			this.t_Modify.Visible = true;
			// 
			// sbr_StatusBar
			// 
			this.sbr_StatusBar.Location = new System.Drawing.Point(0, 386);
			this.sbr_StatusBar.Name = "sbr_StatusBar";
			this.sbr_StatusBar.Size = new System.Drawing.Size(714, 25);
			// 
			// tbr_Toolbar
			// 
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(714, 41);
			// 
			// t_new
			// 
			this.t_new.Visible = true;
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(714, 345);
			// 
			// spt_H
			// 
			this.spt_H.Location = new System.Drawing.Point(146, 3);
			this.spt_H.Name = "spt_H";
			this.spt_H.Size = new System.Drawing.Size(568, 8);
			// 
			// grd_Bottom
			// 
			this.grd_Bottom.Location = new System.Drawing.Point(146, 11);
			this.grd_Bottom.Name = "grd_Bottom";
			this.grd_Bottom.Size = new System.Drawing.Size(570, 334);
			// 
			// grd_Top
			// 
			this.grd_Top.Location = new System.Drawing.Point(146, 0);
			this.grd_Top.Name = "grd_Top";
			this.grd_Top.Size = new System.Drawing.Size(568, 3);
			this.grd_Top.Visible = false;
			// 
			// spt_V
			// 
			this.spt_V.Location = new System.Drawing.Point(140, 0);
			this.spt_V.Name = "spt_V";
			this.spt_V.Size = new System.Drawing.Size(6, 345);
			// 
			// tv_Tree
			// 
			this.tv_Tree.Name = "tv_Tree";
			this.tv_Tree.Size = new System.Drawing.Size(140, 345);
			// 
			// pnl_Filter
			// 
			this.pnl_Filter.Name = "pnl_Filter";
			// 
			// cmd_Cancel
			// 
			this.cmd_Cancel.Name = "cmd_Cancel";
			// 
			// cmd_ExeQuery
			// 
			this.cmd_ExeQuery.Name = "cmd_ExeQuery";
			// 
			// grd_Filter
			// 
			this.grd_Filter.Name = "grd_Filter";
			// 
			// frmInitSetup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(714, 411);
			this.Name = "frmInitSetup";
			this.Load += new System.EventHandler(this.frmInitSetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.grd_Bottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Top)).EndInit();

		}

		private void frmInitSetup_Load(object sender, System.EventArgs e)
		{
			this.grd_Top.Visible = false;
			InitTreeData("Select fcReceiptName From S_receiptSetup where left(fcReceiptNo,3)='" + "N02" + "' and fcClass='" + "1" + "'");
		}

		/// <summary>
		/// 重定义初始化树形结构的方法
		/// </summary>
		protected override void InitTreeData(string p_TreeDataSource)
		{
			// A null or empty query leaves the tree untouched.
			if (p_TreeDataSource != null && p_TreeDataSource != "") InitData.InitTreeView(this.tv_Tree, p_TreeDataSource, "初始信息设置");
		}

		protected override void tv_Tree_Click(object sender, System.EventArgs e)
		{
			TreeNode nNode = tv_Tree.SelectedNode;
			if (nNode != null)
			{
				// The toolbar handler reads this text as the record name, so a node must be
				// clicked before add or modify opens the right setup.
				cbo_SetupName.Text = nNode.Text;
				grd_Bottom.CaptionText = nNode.Text;
				LoadData(nNode.Text);
			}
		}

		protected void LoadData(string p_Where)
		{
			string master = "";

			this.newR_Attrib.LoadData(p_Where);
			master = this.newR_Attrib.MasterViewFeildName; //取得要查询视图名和字段名

			// With no view name the grid keeps whatever it showed before.
			if (master != "" && master != null)
			{
				DataSet nDataSet = this.newADO.GetDataSet(master);
				this.grd_Bottom.DataSource = nDataSet.Tables[0];
			}
		}

		protected override void tbr_Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			// Created on every click but shown only for add or modify.
			frmInput nfrmInput = new frmInput();

			switch (e.Button.Tag.ToString())
			{
				case "新增":
					//******为要插入的表设定了值
					nfrmInput.RecordName = this.cbo_SetupName.Text;
					nfrmInput.Show();
					break;
				case "修改":
					try
					{
						nfrmInput.RecordName = this.cbo_SetupName.Text;
						nfrmInput.EditFlag = true;
						// Column 0 of the current row is the record key; if the grid has no
						// current row the exception is caught and no form opens.
						nfrmInput.IDValue = grd_Bottom[grd_Bottom.CurrentCell.RowNumber,0].ToString();
						nfrmInput.Show();
					}
					catch 
					{

					}
					break;
				case "放弃":
					break;
			}

			// The base handler runs after the form's own cases, for every button.
			base.tbr_Toolbar_ButtonClick (sender, e);
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

	}
}
