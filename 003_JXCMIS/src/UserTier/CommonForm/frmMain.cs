/*
 * Main MDI window of the application. On load it shows a splash form, runs the modal login, fills
 * the status bar from GlobalData and builds the main menu from rows returned for the current
 * operator. Main-menu items and navigation-tree nodes both pass their caption text to
 * SystemClickEvent. SystemClickEvent either handles a fixed window command or looks the caption up
 * in S_MenuItem and opens the named form as an MDI child. Toolbar buttons dispatch on their Tag
 * strings instead. The status-bar panels are addressed by position, so their order in
 * InitializeComponent must stay as it is.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.CommonForm
{
	public class frmMain : System.Windows.Forms.Form
	{
		#region -----声明变量-----

		private System.Windows.Forms.TreeView tre_MainMenu;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.StatusBar sbr_SysStatus;
		private System.Windows.Forms.ToolBar tbr_MainTool;
		private System.Windows.Forms.MainMenu SysMainMenu;
		private System.Windows.Forms.ImageList img_ImageList;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.StatusBarPanel sbp_Operator;
		private System.Windows.Forms.StatusBarPanel sbp_LoginDate;
		private System.Windows.Forms.StatusBarPanel spb_1;
		private System.Windows.Forms.StatusBarPanel spb_2;
		private System.Windows.Forms.StatusBarPanel spb_5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.ComponentModel.IContainer components;
		private ClsAccess AdoAccess = new ClsAccess();
		private ClsDataBaseAccess AdoDB = new ClsDataBaseAccess();
		private ClsDataBase newDb = new ClsDataBase();
		private ClsInitData InitData = new ClsInitData();
		private const int WINDOW_MNU_FIXEDITEM_COUNT = 8;
		/// <summary>
		/// Zero-based position of the child last picked through ShowActiveMdiChild, taken from the
		/// number before the dot in the chosen menu caption.
		/// </summary>
		private int m_CurActiveMdiChildIndex;
		#endregion

		#region -----构造函数-----
		public frmMain()
		{
			InitializeComponent();
		}
		#endregion

		#region -----清除资源-----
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
		#endregion

		#region -----代码区-----
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( frmMain ) );
			this.tre_MainMenu = new System.Windows.Forms.TreeView();
			this.sbr_SysStatus = new System.Windows.Forms.StatusBar();
			this.spb_1 = new System.Windows.Forms.StatusBarPanel();
			this.spb_2 = new System.Windows.Forms.StatusBarPanel();
			this.sbp_Operator = new System.Windows.Forms.StatusBarPanel();
			this.sbp_LoginDate = new System.Windows.Forms.StatusBarPanel();
			this.spb_5 = new System.Windows.Forms.StatusBarPanel();
			this.tbr_MainTool = new System.Windows.Forms.ToolBar();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.img_ImageList = new System.Windows.Forms.ImageList( this.components );
			this.SysMainMenu = new System.Windows.Forms.MainMenu();
			((System.ComponentModel.ISupportInitialize)(this.spb_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spb_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbp_Operator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbp_LoginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spb_5)).BeginInit();
			this.SuspendLayout();
			// 
			// tre_MainMenu
			// 
			this.tre_MainMenu.BackColor = System.Drawing.Color.Honeydew;
			this.tre_MainMenu.Font = new System.Drawing.Font( "宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 134 ) ) );
			this.tre_MainMenu.FullRowSelect = true;
			this.tre_MainMenu.HotTracking = true;
			this.tre_MainMenu.ImageIndex = -1;
			this.tre_MainMenu.Location = new System.Drawing.Point( 0, 30 );
			this.tre_MainMenu.Name = "tre_MainMenu";
			this.tre_MainMenu.Nodes.AddRange( new System.Windows.Forms.TreeNode[] {
																					  new System.Windows.Forms.TreeNode("管理信息系统", new System.Windows.Forms.TreeNode[] {
																																												new System.Windows.Forms.TreeNode("报表管理"),
																																												new System.Windows.Forms.TreeNode("采购管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("采购单"),
																																																															  new System.Windows.Forms.TreeNode("到货单")}),
																																												new System.Windows.Forms.TreeNode("单据设置"),
																																												new System.Windows.Forms.TreeNode("库存管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("出库单"),
																																																															  new System.Windows.Forms.TreeNode("调拨单"),
																																																															  new System.Windows.Forms.TreeNode("入库单"),
																																																															  new System.Windows.Forms.TreeNode("生产计划单")}),
																																												new System.Windows.Forms.TreeNode("审核管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("出库审核"),
																																																															  new System.Windows.Forms.TreeNode("销售审核")}),
																																												new System.Windows.Forms.TreeNode("销售管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("合同评审报告"),
																																																															  new System.Windows.Forms.TreeNode("送货单"),
																																																															  new System.Windows.Forms.TreeNode("销售单"),
																																																															  new System.Windows.Forms.TreeNode("销售合同"),
																																																															  new System.Windows.Forms.TreeNode("销售合同"),
																																																															  new System.Windows.Forms.TreeNode("销售意向单")}),
																																												new System.Windows.Forms.TreeNode("帐务管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("期初收款单"),
																																																															  new System.Windows.Forms.TreeNode("其他收款"),
																																																															  new System.Windows.Forms.TreeNode("销售收款"),
																																																															  new System.Windows.Forms.TreeNode("销售预付款")}),
																																												new System.Windows.Forms.TreeNode("质量管理", new System.Windows.Forms.TreeNode[] {
																																																															  new System.Windows.Forms.TreeNode("验质单")})}),
																					  new System.Windows.Forms.TreeNode("退出")});
			this.tre_MainMenu.SelectedImageIndex = -1;
			this.tre_MainMenu.Size = new System.Drawing.Size( 170, 560 );
			this.tre_MainMenu.Sorted = true;
			this.tre_MainMenu.TabIndex = 1;
			this.tre_MainMenu.Visible = false;
			this.tre_MainMenu.MouseDown += new System.Windows.Forms.MouseEventHandler( this.tre_MainMenu_MouseDown );
			this.tre_MainMenu.Click += new System.EventHandler( this.tre_MainMenu_Click );
			// 
			// sbr_SysStatus
			// 
			this.sbr_SysStatus.Location = new System.Drawing.Point( 0, 612 );
			this.sbr_SysStatus.Name = "sbr_SysStatus";
			this.sbr_SysStatus.Panels.AddRange( new System.Windows.Forms.StatusBarPanel[] {
																							   this.spb_1,
																							   this.spb_2,
																							   this.sbp_Operator,
																							   this.sbp_LoginDate,
																							   this.spb_5} );
			this.sbr_SysStatus.ShowPanels = true;
			this.sbr_SysStatus.Size = new System.Drawing.Size( 776, 27 );
			this.sbr_SysStatus.TabIndex = 3;
			// 
			// spb_1
			// 
			this.spb_1.Icon = ( (System.Drawing.Icon)( resources.GetObject( "spb_1.Icon" ) ) );
			this.spb_1.Width = 40;
			// 
			// spb_2
			// 
			this.spb_2.Width = 200;
			// 
			// sbp_Operator
			// 
			this.sbp_Operator.Icon = ( (System.Drawing.Icon)( resources.GetObject( "sbp_Operator.Icon" ) ) );
			this.sbp_Operator.Text = "示例操作员";
			// 
			// sbp_LoginDate
			// 
			this.sbp_LoginDate.Icon = ( (System.Drawing.Icon)( resources.GetObject( "sbp_LoginDate.Icon" ) ) );
			this.sbp_LoginDate.Text = "2004-09-28";
			this.sbp_LoginDate.Width = 160;
			// 
			// spb_5
			// 
			this.spb_5.Icon = ( (System.Drawing.Icon)( resources.GetObject( "spb_5.Icon" ) ) );
			this.spb_5.Text = "数据服务器：\\\\dbhost.example\\\\MISDB";
			this.spb_5.Width = 500;
			// 
			// tbr_MainTool
			// 
			this.tbr_MainTool.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.tbr_MainTool.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbr_MainTool.Buttons.AddRange( new System.Windows.Forms.ToolBarButton[] {
																							 this.toolBarButton6,
																							 this.toolBarButton2,
																							 this.toolBarButton3,
																							 this.toolBarButton4,
																							 this.toolBarButton5,
																							 this.toolBarButton7,
																							 this.toolBarButton1} );
			this.tbr_MainTool.ButtonSize = new System.Drawing.Size( 80, 22 );
			this.tbr_MainTool.DropDownArrows = true;
			this.tbr_MainTool.ImageList = this.img_ImageList;
			this.tbr_MainTool.Location = new System.Drawing.Point( 0, 0 );
			this.tbr_MainTool.Name = "tbr_MainTool";
			this.tbr_MainTool.ShowToolTips = true;
			this.tbr_MainTool.Size = new System.Drawing.Size( 776, 28 );
			this.tbr_MainTool.TabIndex = 4;
			this.tbr_MainTool.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler( this.tbr_MainTool_ButtonClick );
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.ImageIndex = 0;
			this.toolBarButton6.Tag = "刷新";
			this.toolBarButton6.ToolTipText = "菜单项刷新";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.ImageIndex = 5;
			this.toolBarButton2.Tag = "导航";
			this.toolBarButton2.ToolTipText = "导航";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.ImageIndex = 4;
			this.toolBarButton3.Tag = "重新登录";
			this.toolBarButton3.ToolTipText = "重新登录";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.ImageIndex = 1;
			this.toolBarButton4.Tag = "计算器";
			this.toolBarButton4.ToolTipText = "计算器";
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.ImageIndex = 6;
			this.toolBarButton5.Tag = "换背景";
			this.toolBarButton5.ToolTipText = "换背景";
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.ImageIndex = 1;
			this.toolBarButton7.Tag = "IE";
			this.toolBarButton7.ToolTipText = "IE浏览器";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 7;
			this.toolBarButton1.Tag = "退出";
			this.toolBarButton1.ToolTipText = "退出系统";
			// 
			// img_ImageList
			// 
			this.img_ImageList.ImageSize = new System.Drawing.Size( 16, 16 );
			this.img_ImageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "img_ImageList.ImageStream" ) ) );
			this.img_ImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// frmMain
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutoScaleBaseSize = new System.Drawing.Size( 6, 14 );
			this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
			this.ClientSize = new System.Drawing.Size( 776, 639 );
			this.Controls.Add( this.tbr_MainTool );
			this.Controls.Add( this.sbr_SysStatus );
			this.Controls.Add( this.tre_MainMenu );
			this.IsMdiContainer = true;
			this.Menu = this.SysMainMenu;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "管理信息系统";
			this.Resize += new System.EventHandler( this.frmMain_Resize );
			this.Closing += new System.ComponentModel.CancelEventHandler( this.frmMain_Closing );
			this.Load += new System.EventHandler( this.frmMain_Load );
			this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.frmMain_MouseMove );
			((System.ComponentModel.ISupportInitialize)(this.spb_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spb_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbp_Operator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbp_LoginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spb_5)).EndInit();
			this.ResumeLayout( false );
		}
		#endregion

		#region ***窗体控制***
		/// <summary>
		/// Order matters: the splash form stays up behind the modal login and while the menu query
		/// runs, and is closed only once the menu is built.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			frmAbout frmObject = new frmAbout();
			frmObject.Show();
            
			frmLogIn frmLI = new frmLogIn();
			frmLI.ShowDialog();

			// Panels are indexed in AddRange order: 2 is the operator, 3 the login date and 4 the
			// data server. They read GlobalData only after the modal login dialog has returned.
			sbr_SysStatus.Panels[2].Text = GlobalData.Operator;
			sbr_SysStatus.Panels[3].Text = GlobalData.LoginDate;
			sbr_SysStatus.Panels[4].Text = "数据服务器：\\\\" + GlobalData.DBServer + "\\\\" + GlobalData.DBName;
			tre_MainMenu.ExpandAll();
			MenuRefresh();
			frmObject.Close();
			frmObject.Dispose();
            
			System.Windows.Forms.MessageBox.Show("由于各种原因，暂提供完整的采购配置和其它部分配置，请不要将任何数据用于商业用途！","BrilaLin",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}

		private void MenuRefresh()
		{
			// Sends Sys_ProMenuItem with the quoted operator name as its argument. GetDataArray
			// turns the result into a string grid, whose columns 1 to 4 InitMainMenu reads as
			// caption, level, enabled flag and visible flag.
			string[,] ArrayRet = newDb.GetDataArray(AdoDB.GetDataSet("Sys_ProMenuItem '" + SqlQuote(GlobalData.Operator) + "'"));
			InitMainMenu(ArrayRet);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null becomes an empty string.
		/// </summary>
		private static string SqlQuote(string p_Value)
		{
			if(p_Value == null)
				return "";
			return p_Value.Replace("'", "''");
		}
		#endregion

		#region ***初始化菜单***
		/// <summary>
		/// Rebuilds the main menu from scratch on each call. Each row attaches under the most
		/// recent item of the level above, so rows must arrive parent-first in display order. Any
		/// exception stops the build silently, leaving the items added so far.
		/// </summary>
		private void InitMainMenu(string[,] p_Arrary)
		{
			this.SysMainMenu.MenuItems.Clear();

			MenuItem oMenuItem = new MenuItem();

			// Detached placeholders: a level 2, 3 or 4 row that arrives before any parent of the
			// level above is added to one of these and never appears in the menu.
			MenuItem oFormMnuitem = new MenuItem();
            
			MenuItem oLevel2 = new MenuItem();

			int i;

            MenuItem oLevel3 = new MenuItem();
            

			try
			{
				// Upper bound plus one is the row count; an empty grid has upper bound -1, so the
				// loop does not run.
				for(i=0 ;i < p_Arrary.GetUpperBound(0) + 1;i++)
				{
					// Rows without a caption are skipped and do not change the current parent
					// items.
					if(p_Arrary[i,1] == "" || p_Arrary[i,1] == null)
					{
						continue;
					}
 
                        MenuItem oPopupMenuItem = new MenuItem();						

                        switch(p_Arrary[i,2]) 
						{ 
							
                            //主菜单
							case "1":

                                oPopupMenuItem = this.SysMainMenu.MenuItems.Add(p_Arrary[i,1], new EventHandler(this.Mnu_NewMenuItem_Click));	
                                oPopupMenuItem.Enabled = true;
                                // Only the exact strings "False" or "0" disable or hide an item.
                                // Any other value, including null, leaves it enabled and visible.
                                if (p_Arrary[i,3] == "False" || p_Arrary[i,3] == "0")
                                    oPopupMenuItem.Enabled = false;
                                if (p_Arrary[i,4] == "False" || p_Arrary[i,4] == "0")
                                    oPopupMenuItem.Visible = false; 
                                
                                // MdiList makes Windows Forms append the open MDI child windows to
                                // this item.
                                if(p_Arrary[i,1] == "【窗口】")
                                    oPopupMenuItem.MdiList = true;
                                
                                
                                
								// This item becomes the parent for the following level-2 rows
								// until the next level-1 row.
								oFormMnuitem = oPopupMenuItem;
							
								break;
    
							case "2":

                                oPopupMenuItem = oFormMnuitem.MenuItems.Add(p_Arrary[i,1], new EventHandler(this.Mnu_NewMenuItem_Click));	
                                oPopupMenuItem.Enabled = true;
                                if (p_Arrary[i,3] == "False" || p_Arrary[i,3] == "0")
                                    oPopupMenuItem.Enabled = false;
                                if (p_Arrary[i,4] == "False" || p_Arrary[i,4] == "0")
                                    oPopupMenuItem.Visible = false; 
							
								oLevel2 = oPopupMenuItem;
							
								break;

							case "3":

                                oPopupMenuItem = oLevel2.MenuItems.Add(p_Arrary[i,1], new EventHandler(this.Mnu_NewMenuItem_Click));	
								oLevel3 = oPopupMenuItem;
                                oPopupMenuItem.Enabled = true;
                                if (p_Arrary[i,3] == "False" || p_Arrary[i,3] == "0")
                                    oPopupMenuItem.Enabled = false;
                                if (p_Arrary[i,4] == "False" || p_Arrary[i,4] == "0")
                                    oPopupMenuItem.Visible = false; 
						
								break;

							case "4":

                                // Level-4 rows are added without reading the enabled and visible
                                // columns, so they start enabled and visible.
                                oPopupMenuItem = oLevel3.MenuItems.Add(p_Arrary[i,1], new EventHandler(this.Mnu_NewMenuItem_Click));	
								oMenuItem = oPopupMenuItem;
						
							
								break;
						
                            // Rows with any other level value are ignored.
                            default:
						
                                break;
						
						}

				}
			}
			catch
			{
			}
		}
		#endregion

		#region ***业务操作***
		private void tre_MainMenu_Click(object sender, System.EventArgs e)
		{
			// SelectedNode was set by the MouseDown handler to the node under the pointer, so
			// clicking empty space leaves it null and nothing runs. Branch nodes also pass their
			// text on and reach the S_MenuItem lookup.
			TreeNode tr = tre_MainMenu.SelectedNode;
			if(tr != null)
				SystemClickEvent(tr.Text);		
		}


		private void tre_MainMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{	
			// MouseDown fires before Click; GetNodeAt returns null for a point on no node, which
			// clears the selection.
			tre_MainMenu.SelectedNode = tre_MainMenu.GetNodeAt(e.X,e.Y);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
        
		#region **子窗体管理**
		protected void ShowActiveMdiChild(object sender, System.EventArgs e)
		{
			string TextMenu;
			int i;
		
			System.Windows.Forms.MenuItem MenuItem=(System.Windows.Forms.MenuItem)sender;
			TextMenu=MenuItem.Text;
			// The caption must start with a number and a dot. The number counts from the end of
			// MdiChildren, e.g. "2.x" with three children activates MdiChildren[1].
			TextMenu=TextMenu.Substring(0,TextMenu.IndexOf("."));
			i=int.Parse(TextMenu);
			MdiChildren[MdiChildren.Length-(i-1)-1].Activate();
			m_CurActiveMdiChildIndex = i - 1;        
		}

		protected void CloseAllMdiChildren()
		{
			Form FormChild= new Form();
			// Closes the active child and recurses. Each close lets another child become active,
			// until ActiveMdiChild is null and the recursion stops.
			if(this.ActiveMdiChild !=null )
			{
				FormChild=this.ActiveMdiChild ;
				FormChild.Close();
				CloseAllMdiChildren();
            
			}  
		}
		#endregion
        
		#region ***菜单***
        
		/*----------------------------------------
		名称:tbr_MainTool_ButtonClick
		功能:关于toolBar按键的详细设置，如图片等。
		-----------------------------------------*/
		private void tbr_MainTool_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{        
			// Dispatches on the Tag strings set in InitializeComponent, so a tag edited there must
			// be edited here too.
			switch (e.Button.Tag.ToString())
			{
				case "IE":
					System.Diagnostics.Process.Start("IEXPLORE.EXE","www.devplatform.example");
					System.Diagnostics.Process.Start("IEXPLORE.EXE","www.devplatform-mirror.example");
					break;
				case "导航":
					tre_MainMenu.Visible = !tre_MainMenu.Visible;
					break;
				case "重新登录":
					// Re-login updates only the operator panel and the menu; the login-date panel
					// keeps its startup value.
					new frmLogIn().ShowDialog();
					sbr_SysStatus.Panels[2].Text = GlobalData.Operator;
					MenuRefresh();
					break;
				case "计算器":
					System.Diagnostics.Process oProcess = new System.Diagnostics.Process();
					oProcess.StartInfo.CreateNoWindow = true;
					// Runs calc.exe from the application's own folder, not from the system path.
					oProcess.StartInfo.FileName = Application.StartupPath + "\\calc.exe";
					oProcess.Start();
                 
					break;
				case "退出":
					// Close raises frmMain_Closing, so the exit confirmation still applies.
					Close();            
					break;
				case "刷新":
					MenuRefresh();  
					break;
				default:            
					break;
			}
		}

		/*----------------------------------------
		名称:Mnu_NewMenuItem_Click
		功能:获得菜单相关信息。
		-----------------------------------------*/
		private void Mnu_NewMenuItem_Click(object sender, System.EventArgs e)
		{
			// SystemClickEvent catches its own exceptions, so the cursor is reset even when
			// opening a form fails.
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			string strMenu = sender.ToString();
          
			System.Windows.Forms.MenuItem oItem = (System.Windows.Forms.MenuItem)sender;
        
			SystemClickEvent(oItem.Text);     
          
			Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void SystemClickEvent(string p_Item)
		{
			try
			{
                
				// The cases below are fixed window commands; every other caption goes to the form
				// lookup.
				switch(p_Item)
				{
					// This caption maximizes the active child rather than calling LayoutMdi.
					case "平铺":
						if(this.ActiveMdiChild != null)
							this.ActiveMdiChild.WindowState = System.Windows.Forms.FormWindowState.Maximized;
						break;
				
					case "层叠显示":
						this.LayoutMdi(MdiLayout.Cascade);
						break;
				
					case "水平平铺":
						this.LayoutMdi(MdiLayout.TileHorizontal); 
						break;
				
					case "垂直平铺":
						this.LayoutMdi(MdiLayout.TileVertical); 
						break;
				
					case "关闭所有子窗口":
						CloseAllMdiChildren();
						break;
				
					case "退出":
						this.Close();
						break;
				
					default:
                    
						System.Windows.Forms.Form frmMenuOpen=new System.Windows.Forms.Form();
					
						string menuName="";
 
						// Only the first matching row is used, so a caption listed twice opens
						// whichever row the database returns first.
						DataSet dsMenuName=AdoDB.GetDataSet("SELECT fcLoadFormName FROM S_MenuItem  Where fcMenuCaption='"+SqlQuote(p_Item)+"'");
					
						int iCount=dsMenuName.Tables[0].Rows.Count;
                    
						DataRow row = null;

						if(iCount>0)
						{
							row=dsMenuName.Tables[0].Rows[0]; 
							menuName=row[0].ToString();
						}
                    
						// No row, or a row with an empty form name, ends in a warning and opens
						// nothing.
						if(menuName=="")
						{
							System.Windows.Forms.MessageBox.Show("没有找到可运行的窗体！或者是由于某种原因作者暂不提供，请联系作者！\n\n作者Email：author1@mail.example、author2@mail.example \n更新网址：www.devplatform-mirror.example / www.devplatform.example","菜单提示",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
							break;
						}
                        else
						{
         
							// Panel 1 shows the caption of the form opened last.
							sbr_SysStatus.Panels[1].Text = p_Item;

							// A result that is not a Form makes this cast throw, which the catch
							// below reports in a message box.
							frmMenuOpen=(System.Windows.Forms.Form)InitData.LoadForm(menuName);
							frmMenuOpen.MdiParent = this;
							frmMenuOpen.Text=p_Item;
							frmMenuOpen.Show();
						}
                    
						break;
				}
			}
			catch(Exception oErr)
			{
				System.Windows.Forms.MessageBox.Show(oErr.Message.ToString(),"提示",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
        #endregion

		#region ***退出系统***
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string msg = "确定退出本系统吗?";
			string title = "MIS信息管理系统";
			MessageBoxButtons buttons=MessageBoxButtons.YesNo ;
			// Runs on every close request, including the toolbar and menu exit commands; Yes is
			// the default button.
			DialogResult result=MessageBox.Show(this, msg, title, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			
			// Yes lets the main window close, which ends Application.Run; Application.Exit here
			// would close it again and ask again.
			if(result == DialogResult.Yes) 
			{
				GC.Collect();
			}
			else 
			{
				// Cancelling keeps the main window, and with it the application, running.
				e.Cancel = true;
			}
		}

    
		/// <summary>
		/// Shows the about form without blocking, filled with fixed texts.
		/// </summary>
		protected void ShowAbout()
		{
			frmAbout frmAbout = new frmAbout();
			frmAbout.Text = "关于WebMIS.Net快速开发平台";
			frmAbout.Product = "作者 示例作者\n版权所有";
			frmAbout.Version = "版本：源码免费版";
			frmAbout.Descript = "描述：\n不写一行程序，配置MIS、ERP，将主要精力放在业务上，解放代码生产力！";
			frmAbout.User = "";
			frmAbout.Show();
		}

		#endregion
        
		#region -----窗体重绘时触发-----
		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			// Keeps the tree clear of the status bar. E.g. with Height 700, Top 30 and a 27-pixel
			// status bar, the tree gets 700 - 30 - 81 = 589.
			this.tre_MainMenu.Height =this.Height-this.tre_MainMenu.Top-this.sbr_SysStatus.Height*3;

		}

		#endregion

		
		/// <summary>
		/// Wired to MouseMove in InitializeComponent but does nothing.
		/// </summary>
		private void frmMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		#endregion
        
        

		#endregion
	}


}
