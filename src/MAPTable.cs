using System.Windows.Forms;

namespace Quarazo
{
    /// <summary>
    /// Form1 keeps one of these in its mt field; nothing opens it.
    /// </summary>
    public class MAPTable : Form
    {
    }
}
