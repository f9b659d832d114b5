/*
 * An empty form; closing it clears formTool.from_speed and disposes it.
 */
using System.Windows.Forms;

namespace renravia
{
    public class from_speed : Form
    {
        public from_speed()
        {
            FormClosed += (s, e) => { formTool.from_speed = null; Dispose(); };
        }
    }
}
