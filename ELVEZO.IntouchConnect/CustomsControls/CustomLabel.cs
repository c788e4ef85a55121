using System.Drawing;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.CustomsControls
{
	/// <summary>
	/// Label that draws a border of BorderColor and BorderWidth on the sides that are switched on.
	/// </summary>
	public class CustomLabel : Label
	{
		public Color BorderColor { get; set; } = Color.Gainsboro;

		public int BorderWidth { get; set; } = 1;

		public bool TopBorder { get; set; }

		public bool BottomBorder { get; set; }

		public bool LeftBorder { get; set; }

		public bool RightBorder { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			CustomButton.DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderWidth, LeftBorder, TopBorder, RightBorder, BottomBorder);
		}
	}
}
