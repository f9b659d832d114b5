/*
 * An empty form that clears formTool.frm_Settings and disposes itself when closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Settings : Form
    {
        public frm_Settings()
        {
            FormClosed += (s, e) => { formTool.frm_Settings = null; Dispose(); };
        }
    }
}
