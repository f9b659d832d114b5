/*
 * An empty form; closing it clears formTool.frm_Fence and disposes it.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Fence : Form
    {
        public frm_Fence()
        {
            FormClosed += (s, e) => { formTool.frm_Fence = null; Dispose(); };
        }
    }
}
