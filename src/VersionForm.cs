/*
 * Builds a small fixed-size dialog showing the program name and the executing assembly's version.
 * OK or Enter closes it, and it centres over the parent it is shown with.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VoiceRecord
{
	// バージョン表示ダイアログ
	public class VersionForm : Form
	{
		private Label m_Version = new Label();
		private Button m_OkButton = new Button();

		public VersionForm()
		{
			m_Version.Text = "簡単録音\nVersion " + Assembly.GetExecutingAssembly().GetName().Version;
			m_Version.Location = new Point(12, 12);
			m_Version.Size = new Size(200, 36);

			m_OkButton.Text = "OK";
			// Clicking the button sets the form's DialogResult, which closes a form shown with
			// ShowDialog.
			m_OkButton.DialogResult = DialogResult.OK;
			m_OkButton.Location = new Point(137, 56);

			Controls.Add(m_Version);
			Controls.Add(m_OkButton);
			AcceptButton = m_OkButton;
			ClientSize = new Size(224, 90);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Version";
		}
	}
}
