using System.Drawing;
using System.Windows.Forms;

namespace Quarazo
{
    /// <summary>
    /// The start-up splash: a borderless, centred window that shows one of the resource images.
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm splash;

        /// <summary>
        /// Shows the image that the name's last part (after the last dot) picks from Resources;
        /// the colour is drawn transparent.
        /// </summary>
        public static void StartSplash(string imageName, Color transparencyKey)
        {
            string name = imageName.Substring(imageName.LastIndexOf('.') + 1);
            Image image = (Image)typeof(Properties.Resources).GetProperty(name,
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null);
            splash = new SplashForm();
            splash.FormBorderStyle = FormBorderStyle.None;
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.ShowInTaskbar = false;
            splash.BackgroundImage = image;
            splash.ClientSize = image.Size;
            splash.TransparencyKey = transparencyKey;
            splash.Show();
            Application.DoEvents();
        }

        public static void CloseSplash()
        {
            if (splash == null) return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}
