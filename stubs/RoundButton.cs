// Stand-in for the outside RoundButton control (GaryPerkin.UserControls.Buttons), which no
// registry serves: a Button that paints itself as a round face in its BackColor with its Text.
// It keeps the bevel and dome settings that the program sets; it draws them only as a rim.
using System.Drawing;
using System.Windows.Forms;

namespace GaryPerkin.UserControls.Buttons
{
    public class RoundButton : Button
    {
        public int BevelDepth { get; set; }
        public int BevelHeight { get; set; }
        public bool Dome { get; set; }
        public int RecessDepth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
            Rectangle face = new Rectangle(1, 1, Width - 3, Height - 3);
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillEllipse(brush, face);
            }
            using (Pen rim = new Pen(Color.DimGray, 1 + BevelDepth))
            {
                g.DrawEllipse(rim, face);
            }
            TextRenderer.DrawText(g, Text, Font, face, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
