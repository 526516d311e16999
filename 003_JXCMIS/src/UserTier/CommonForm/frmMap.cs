/*
 * Shows one large image from the form's resources in a window that scrolls over it. The picture
 * box sizes itself to the image, and AutoScroll on the form adds scrollbars whenever the image is
 * larger than the 700 by 517 client area.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JXC_MIS.UserTier.CommonForm
{
	public class frmMap : System.Windows.Forms.Form
	{
        /// <summary>
        /// With SizeMode AutoSize, the box's size follows the image, not the designer size.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region -----构造函数-----
        /*----------------------------------------
		名称:frmMap
		功能:窗体构造函数。
		-----------------------------------------*/
        public frmMap()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }
        #endregion

        #region -----清除资源-----
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is never assigned here, so this branch does nothing; base.Dispose
            // releases the picture box with the other child controls.
            if( disposing )
            {
                if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMap));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, -2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(3040, 2060);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmMap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(700, 517);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmMap";
            this.Text = "frmMap";
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        
	}
}
