using System;
using System.Drawing;
using System.Windows.Forms;

namespace NCLA
{
    /// <summary>
    /// Label that draws its text over a soft shadow; Softness sets how far the shadow spreads.
    /// </summary>
    public class ShLabel : Label
    {
        public float Softness { get; set; } = 1F;

        protected override void OnPaint(PaintEventArgs e)
        {
            // ContentAlignment flags: the Center, Right, Middle and Bottom values of every row or
            // column OR'd together.
            const int center = 0x222, right = 0x444, middle = 0x70, bottom = 0x700;
            var align = (int)TextAlign;
            using (var format = new StringFormat
                   {
                       Alignment = (align & center) != 0 ? StringAlignment.Center : (align & right) != 0 ? StringAlignment.Far : StringAlignment.Near,
                       LineAlignment = (align & middle) != 0 ? StringAlignment.Center : (align & bottom) != 0 ? StringAlignment.Far : StringAlignment.Near
                   })
            {
                var spread = Math.Max(1, (int)Math.Round(Softness * 2));
                // Up to (2·spread+1)² shadow copies overlap, so alpha falls with spread squared:
                // Softness 1 gives spread 2 and alpha 40; the floor of 12 keeps wide shadows
                // visible.
                using (var shadow = new SolidBrush(Color.FromArgb(Math.Max(12, 160 / (spread * spread)), Color.Black)))
                {
                    for (var dx = -spread; dx <= spread; dx++)
                    for (var dy = -spread; dy <= spread; dy++)
                    {
                        e.Graphics.DrawString(Text, Font, shadow, new RectangleF(dx + 1, dy + 1, Width, Height), format);
                    }
                }
                using (var brush = new SolidBrush(ForeColor))
                {
                    e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
                }
            }
        }
    }
}
