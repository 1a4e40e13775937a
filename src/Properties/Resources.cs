// The program's images. The art is missing: each one is a plain placeholder, a flat colour that
// matches its name (Lambda and Graph1 are blank white canvases to draw on). Like designer
// resources, each access returns a fresh bitmap.
using System.Drawing;

namespace Quarazo.Properties
{
    internal class Resources
    {
        private static Bitmap Plain(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }

        internal static Bitmap splash { get { return Plain(400, 240, Color.SteelBlue); } }
        internal static Bitmap Green_On { get { return Plain(22, 22, Color.Lime); } }
        internal static Bitmap Red_On { get { return Plain(22, 22, Color.Red); } }
        internal static Bitmap Green_Ons { get { return Plain(24, 24, Color.Lime); } }
        internal static Bitmap Green_Offs { get { return Plain(24, 24, Color.DarkGreen); } }
        internal static Bitmap Red_Ons { get { return Plain(24, 24, Color.Red); } }
        internal static Bitmap Red_Offs { get { return Plain(24, 24, Color.DarkRed); } }
        internal static Bitmap Yellow_Ons { get { return Plain(24, 24, Color.Yellow); } }
        internal static Bitmap Yellow_Offs { get { return Plain(24, 24, Color.Olive); } }
        internal static Bitmap Lambda { get { return Plain(270, 160, Color.White); } }
        internal static Bitmap Graph1 { get { return Plain(340, 260, Color.White); } }
    }
}
