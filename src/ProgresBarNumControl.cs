/*
 * A progress bar with its number shown in a 32-pixel label docked to its right; setting Value
 * updates both, so assigning ProgresBarNum.Value directly leaves the label stale.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VoiceRecord
{
	// 数値を表示するプログレスバー
	public class ProgresBarNumControl : UserControl
	{
		public ProgressBar ProgresBarNum = new ProgressBar();	// 0から100
		private Label m_Number = new Label();

		public ProgresBarNumControl()
		{
			m_Number.Dock = DockStyle.Right;
			m_Number.Width = 32;
			m_Number.TextAlign = ContentAlignment.MiddleRight;
			ProgresBarNum.Dock = DockStyle.Fill;
			Controls.Add(ProgresBarNum);
			Controls.Add(m_Number);
		}

		// バーと数値を設定する
		public int Value
		{
			get
			{
				return ProgresBarNum.Value;
			}
			set
			{
				// ProgressBar throws for a value outside 0 to 100, so the label is never changed
				// for such a value.
				ProgresBarNum.Value = value;
				m_Number.Text = value.ToString();
			}
		}
	}
}
