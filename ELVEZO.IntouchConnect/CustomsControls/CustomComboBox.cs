using System.Drawing;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.CustomsControls
{
	/// <summary>
	/// Combo box that draws a border of BorderColor in BorderStyle over its edge.
	/// </summary>
	public class CustomComboBox : ComboBox
	{
		private const int WM_PAINT = 0x000F;

		public Color BorderColor { get; set; } = Color.Gainsboro;

		public ButtonBorderStyle BorderStyle { get; set; } = ButtonBorderStyle.Solid;

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == WM_PAINT)
			{
				using (Graphics graphics = Graphics.FromHwnd(Handle))
				{
					ControlPaint.DrawBorder(graphics, ClientRectangle, BorderColor, BorderStyle);
				}
			}
		}
	}
}
