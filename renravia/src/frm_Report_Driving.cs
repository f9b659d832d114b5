/*
 * An empty form that clears formTool.frm_Report_Driving and disposes itself when closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Report_Driving : Form
    {
        public frm_Report_Driving()
        {
            FormClosed += (s, e) => { formTool.frm_Report_Driving = null; Dispose(); };
        }
    }
}
