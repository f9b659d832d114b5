/*
 * An empty form; closing it clears formTool.frm_select and disposes it.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_select : Form
    {
        public frm_select()
        {
            FormClosed += (s, e) => { formTool.frm_select = null; Dispose(); };
        }
    }
}
