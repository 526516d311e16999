/*
 * Shows a fixed, centered wait dialog whose progress bar and status panels advance while it is
 * open. On load, three worker threads start: one shows the form, one writes a running count to the
 * first status panel, and one steps the progress bar. Each of these threads makes its control
 * writes through Invoke. Separately, a once-a-second timer advances shared second, minute and hour
 * counters and shows the elapsed time in the second panel.
 */
namespace Test
{
	using System;
	using System.Drawing;
	using System.Threading;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Form4 的摘要说明。
	/// </summary>
	public class Form4 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Elapsed-time counters for seconds, minutes and hours; both timer1_Tick and TimeShow
		/// increment these same fields.
		/// </summary>
		private int lngTime1 = 0; /* 秒 */
		private int lngTime2 = 0; /* 分 */
		private int lngTime3 = 0; /* 时 */

		private System.Windows.Forms.ProgressBar pbr;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.StatusBar s;
		private System.Windows.Forms.StatusBarPanel s1;
		private System.Windows.Forms.StatusBarPanel s2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.StatusBarPanel s3;

		public Form4()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			AppStartMenu();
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form4));
			this.pbr = new System.Windows.Forms.ProgressBar();
			this.s = new System.Windows.Forms.StatusBar();
			this.s1 = new System.Windows.Forms.StatusBarPanel();
			this.s2 = new System.Windows.Forms.StatusBarPanel();
			this.s3 = new System.Windows.Forms.StatusBarPanel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.s1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.s2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.s3)).BeginInit();
			this.SuspendLayout();
			// 
			// pbr
			// 
			this.pbr.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.pbr.Location = new System.Drawing.Point(56, 16);
			this.pbr.Name = "pbr";
			this.pbr.Size = new System.Drawing.Size(412, 22);
			this.pbr.TabIndex = 0;
			// 
			// s
			// 
			this.s.Location = new System.Drawing.Point(0, 45);
			this.s.Name = "s";
			this.s.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.s1,
				this.s2,
				this.s3});
			this.s.ShowPanels = true;
			this.s.Size = new System.Drawing.Size(472, 26);
			this.s.TabIndex = 2;
			// 
			// s2
			// 
			this.s2.Width = 500;
			// 
			// s3
			// 
			this.s3.Width = 1000;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 34);
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			// 
			// Form4
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(472, 71);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.s);
			this.Controls.Add(this.pbr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form4";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "正在处理数据，请稍后...";
			this.Load += new System.EventHandler(this.Form4_Load);
			((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.s2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.s3)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void Form4_Load(object sender, System.EventArgs e)
		{
			// Each loop runs on its own thread, so Load returns without waiting for them; the threads
			// hand every control write to the UI thread, which owns the controls.
			Thread thrLoad = new Thread(new ThreadStart(delegate { Invoke(new MethodInvoker(base.Show)); }));
			thrLoad.Start();

			Thread thrTimes = new Thread(new ThreadStart(TakeTime));
			thrTimes.Start();

			Thread thrPbr=new Thread(new ThreadStart(PbrShow));
			thrPbr.Start();
		}

		public void TakeTime()
		{
			// Invoke waits for the delegate to finish, so each delegate reads i before the loop
			// advances it, and the panel shows 0 through 3199 in order.
			for(int i=0 ; i<3200 ;i++)
				Invoke(new MethodInvoker(delegate { s.Panels[0].Text = i.ToString(); }));
		}
		public void TakeTime1()
		{
			TimerCallback TimerItemFire1 = new TimerCallback(TimeShow);
			System.Threading.Timer timer = new System.Threading.Timer(TimerItemFire1,null,1000,1000);
		}

		public void PbrShow()
		{
			// The range is set before the loop so that every Value from 0 to 11999 lies inside
			// Minimum and Maximum.
			Invoke(new MethodInvoker(delegate { pbr.Maximum = 12000; pbr.Minimum = 0; }));
			for(int i=0 ; i<12000 ;i++)
				Invoke(new MethodInvoker(delegate { pbr.Value = i; }));
		}

		/// <summary>
		/// Same elapsed-time update as timer1_Tick with a different label, run by the
		/// System.Threading.Timer that TakeTime1 creates: first after one second, then every
		/// second.
		/// </summary>
		public void TimeShow(object state)
		{			
			s.Panels[1].Text = "正在加载数据，请您稍后 ...";
            
			// Carries in order: seconds reaching 60 reset to 0 and bump minutes, then minutes
			// reaching 60 bump hours, so 0:59:59 becomes 1:00:00 in one call.
			lngTime1 ++;
			if(lngTime1 == 60)
			{
				lngTime2 ++;
				lngTime1 = 0;
			}
			if(lngTime2 == 60)
			{
				lngTime3 ++;
				lngTime2 = 0;
			}

			string chTime3;
			string chTime2;
			string chTime1;
				
			// Pads single digits with a leading zero, so 5 becomes "05" while 12 stays "12".
			if(lngTime3.ToString().Length == 2)
				chTime3 = lngTime3.ToString();
			else
				chTime3 = "0"+lngTime3.ToString();

			if(lngTime2.ToString().Length == 2)
				chTime2 = lngTime2.ToString();
			else
				chTime2 = "0"+lngTime2.ToString();

			if(lngTime1.ToString().Length == 2)
				chTime1 = lngTime1.ToString();
			else
				chTime1 = "0"+lngTime1.ToString();

			s.Panels[1].Text = "Time ["+chTime3+":"+chTime2+":"+chTime1;
		}

		public void AppStartMenu()
		{
		}

		/// <summary>
		/// Runs on the UI thread every 1000 ms, because timer1 is enabled in InitializeComponent,
		/// so it can set the panel text directly.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			s.Panels[1].Text = "正在加载数据，请您稍后 ...";
            
			lngTime1 ++;
			if(lngTime1 == 60)
			{
				lngTime2 ++;
				lngTime1 = 0;
			}
			if(lngTime2 == 60)
			{
				lngTime3 ++;
				lngTime2 = 0;
			}

			string chTime3;
			string chTime2;
			string chTime1;
				
			if(lngTime3.ToString().Length == 2)
				chTime3 = lngTime3.ToString();
			else
				chTime3 = "0"+lngTime3.ToString();

			if(lngTime2.ToString().Length == 2)
				chTime2 = lngTime2.ToString();
			else
				chTime2 = "0"+lngTime2.ToString();

			if(lngTime1.ToString().Length == 2)
				chTime1 = lngTime1.ToString();
			else
				chTime1 = "0"+lngTime1.ToString();

			s.Panels[1].Text = "时间["+chTime3+":"+chTime2+":"+chTime1+"]";
		}
	}
}
