using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.CustomsControls
{
	/// <summary>
	/// Panel that draws a border of BorderColor and BorderWidth around its edge.
	/// </summary>
	public class CustomPanel : Panel
	{
		public Color BorderColor { get; set; } = Color.Gainsboro;

		public float BorderWidth { get; set; } = 1F;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(BorderColor, BorderWidth) { Alignment = PenAlignment.Inset })
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
		}
	}
}
