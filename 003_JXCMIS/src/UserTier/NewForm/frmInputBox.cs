/*
 * Modal input box: set Prompt, Title and Default, show it, then read GetInputText. The text is
 * captured when the form closes, and only if it closed with OK. Enter and Escape act as the OK and
 * cancel buttons through AcceptButton and CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JXC_MIS.UserTier.NewForm
{
	/// <summary>
	/// 输入框：显示提示文字，返回输入的文字（取消时为空）
	/// </summary>
	public class frmInputBox : Form
	{
		private readonly Label lbl_Prompt = new Label { Location = new Point(12, 12), Size = new Size(300, 20) };
		private readonly TextBox txt_Input = new TextBox { Location = new Point(12, 38), Size = new Size(300, 20) };
		private string m_Input = "";

		public string Prompt { set { lbl_Prompt.Text = value; } }
		public string Title { set { Text = value; } }
		public string Default { set { txt_Input.Text = value; } }

		public frmInputBox()
		{
			ClientSize = new Size(326, 104);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(156, 70) };
			var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(237, 70) };
			Controls.AddRange(new Control[] { lbl_Prompt, txt_Input, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
			// Captured on close so the result can still be read afterwards; cancel or the close
			// box gives an empty string.
			FormClosed += (s, e) => m_Input = DialogResult == DialogResult.OK ? txt_Input.Text : "";
		}

		public string GetInputText()
		{
			return m_Input;
		}
	}
}
