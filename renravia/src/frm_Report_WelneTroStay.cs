/*
 * An empty form that clears formTool.frm_Report_WelneTroStay and disposes itself when it closes.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Report_WelneTroStay : Form
    {
        public frm_Report_WelneTroStay()
        {
            FormClosed += (s, e) => { formTool.frm_Report_WelneTroStay = null; Dispose(); };
        }
    }
}
