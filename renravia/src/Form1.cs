/*
 * An empty form: no controls, title or handlers of its own.
 */
using System.Windows.Forms;

namespace renravia
{
    public class Form1 : Form
    {
    }
}
