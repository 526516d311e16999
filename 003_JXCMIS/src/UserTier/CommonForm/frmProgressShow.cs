/*
 * Shows a small modal-style progress window. On Load it starts two threads: one marshals Show to
 * the UI thread, and the other runs PbrShow, which fills the bar and then closes the form.
 * Meanwhile the Windows Forms timer1, enabled in the designer with a 1000 ms interval, counts
 * elapsed seconds into the shared lngTime fields and writes them into panel 1 as
 * hours:minutes:seconds. TimeShow repeats the same clock logic for the System.Threading.Timer that
 * TakeTime1 creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JXC_MIS.UserTier.CommonForm
{
	/// <summary>
	/// frmProgressShow 的摘要说明。
	/// </summary>
	public class frmProgressShow : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;

		public frmProgressShow()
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
				if (components != null) 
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
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgressShow));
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
            this.pbr.Size = new System.Drawing.Size(330, 22);
            this.pbr.TabIndex = 0;
            // 
            // s
            // 
            this.s.Location = new System.Drawing.Point(0, 49);
            this.s.Name = "s";
            this.s.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.s1,
            this.s2,
            this.s3});
            this.s.ShowPanels = true;
            this.s.Size = new System.Drawing.Size(396, 26);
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
            // frmProgressShow
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(396, 75);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.s);
            this.Controls.Add(this.pbr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgressShow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在处理数据，请稍后...";
            this.Load += new System.EventHandler(this.frmProgressShow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s3)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private System.Windows.Forms.ProgressBar pbr;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.StatusBar s;
        private System.Windows.Forms.StatusBarPanel s1;
        private System.Windows.Forms.StatusBarPanel s2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.StatusBarPanel s3;

        /// <summary>
        /// Starts two threads on load: one runs Show, the other runs PbrShow, which steps the bar
        /// and then closes the form. The threads hand every control call to the UI thread, which
        /// owns the controls.
        /// </summary>
        private void frmProgressShow_Load(object sender, System.EventArgs e)
        {
			System.Threading.Thread t6 =new System.Threading.Thread(new System.Threading.ThreadStart(delegate { Invoke(new MethodInvoker(this.Show)); }));
			t6.Start();

			System.Threading.Thread t=new System.Threading.Thread(new System.Threading.ThreadStart(this.PbrShow));
			t.Start();
        }

        /// <summary>
        /// Writes 0 through 3199 into status panel 0, then closes the form. If an exception is
        /// thrown, it still closes the form.
        /// </summary>
        public void TakeTime()
        {
            try
            {
                for(int ii=0;ii<3200;ii++)
                    this.s.Panels[0].Text=ii.ToString();

                this.Close();
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// lngTime1 counts seconds, lngTime2 minutes and lngTime3 hours. timer1_Tick and TimeShow
        /// both advance these fields.
        /// </summary>
        int lngTime1;
        int lngTime2;
        int lngTime3;
        public void TakeTime1()
        {
            System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(TimeShow);

            // The timer first fires after 1000 ms and then every 1000 ms, calling TimeShow with a
            // null state on a thread-pool thread.
            System.Threading.Timer aTimer = new System.Threading.Timer(timerDelegate,null, 1000, 1000);
        }

        public void PbrShow()
        { 
            // The range is set before the loop, so every value written below, 0 to 1999, lies
            // within Minimum 0 and Maximum 2000.
            Invoke(new MethodInvoker(delegate { this.pbr.Maximum=2000; this.pbr.Minimum=0; }));

            for (int ii=0;ii<2000;ii++)
            {
                // Invoke blocks until the UI thread has run the delegate, so the captured ii is
                // read before the loop advances it. The last value set is 1999.
                Invoke(new MethodInvoker(delegate { this.pbr.Value =ii; }));
            }

            // Close also runs on the UI thread, once the loop has finished.
            Invoke(new MethodInvoker(this.Close));
        }

        public void TimeShow(Object state)
        {
            this.s.Panels[1].Text="正在加载数据，请您稍后 ...";
            lngTime1+=1;

            // Seconds carry into minutes and minutes into hours. For example, 59 + 1 = 60 resets
            // seconds to 0 and adds one minute. Hours never wrap.
            if(lngTime1==60)
            {
                lngTime2+=1;
                lngTime1=0;
            }
            if(lngTime2==60)
            {
                lngTime3+=1;
                lngTime2=0;
            }

            string strTime1;
            // One-digit values are zero-padded, so 5 becomes "05". A three-digit hour count such
            // as 100 also gets a leading zero, giving "0100".
            if(lngTime3.ToString().Length==2)
                strTime1=lngTime3.ToString();
            else
                strTime1="0"+lngTime3.ToString();

            string strTime2;
            if(lngTime2.ToString().Length==2)
                strTime2=lngTime2.ToString();
            else
                strTime2="0"+lngTime2.ToString();

            string strTime3;
            if(lngTime1.ToString().Length==2)
                strTime3=lngTime1.ToString();
            else
                strTime3="0"+lngTime1.ToString();

            this.s.Panels[1].Text = "Time [" + strTime1 + ":" + strTime2 + ":" + strTime3;
        }

        public void AppStartMenu() 
		{
        }

        /// <summary>
        /// Runs on the UI thread each second with the same carry and padding as TimeShow. After 65
        /// ticks the panel reads 时间[00:01:05].
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            this.s.Panels[1].Text="正在加载数据，请您稍后 ...";
            lngTime1+=1;
            if (lngTime1==60)
            {
                lngTime2+=1;
                lngTime1=0;
            }
            if (lngTime2==60)
            {
                lngTime3+=1;
                lngTime2=0;
            }
            
            string strTime1;
            if (lngTime3.ToString().Length==2)
                strTime1=lngTime3.ToString();
            else
                strTime1="0"+lngTime3.ToString();

            string strTime2;
            if(lngTime2.ToString().Length==2)
                strTime2=lngTime2.ToString();
            else
                strTime2="0"+lngTime2.ToString();
           
            string strTime3;
            if(lngTime1.ToString().Length==2)
                strTime3=lngTime1.ToString();
            else
                strTime3="0"+lngTime1.ToString();
          
            this.s.Panels[1].Text="时间["+strTime1+":"+strTime2+":"+strTime3+"]";
        }
    }
}
