/*
 * An empty form that clears formTool.frm_Report_noUp and disposes itself when closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Report_noUp : Form
    {
        public frm_Report_noUp()
        {
            FormClosed += (s, e) => { formTool.frm_Report_noUp = null; Dispose(); };
        }
    }
}
