using System.Drawing;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.CustomsControls
{
	/// <summary>
	/// Button that draws a border of BorderColor and BorderWidth on the sides that are switched on.
	/// </summary>
	public class CustomButton : Button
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
			DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderWidth, LeftBorder, TopBorder, RightBorder, BottomBorder);
		}

		/// <summary>
		/// Draws a solid border on each side whose flag is set.
		/// </summary>
		internal static void DrawBorder(Graphics graphics, Rectangle bounds, Color color, int width, bool left, bool top, bool right, bool bottom)
		{
			ControlPaint.DrawBorder(graphics, bounds,
				color, left ? width : 0, ButtonBorderStyle.Solid,
				color, top ? width : 0, ButtonBorderStyle.Solid,
				color, right ? width : 0, ButtonBorderStyle.Solid,
				color, bottom ? width : 0, ButtonBorderStyle.Solid);
		}
	}
}
