using System.IO;
using System.Windows.Forms;

namespace Quarazo.Tests
{
    static class Files
    {
        /// <summary>The lines of a vehicle file, written by Write_AD as buttonSaveAD_Click does.</summary>
        public static string[] Save(Form1 form)
        {
            string path = Path.Combine(Application.StartupPath, "test.lpg");
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                form.Write_AD(sw);
            }
            return File.ReadAllLines(path);
        }
    }
}
