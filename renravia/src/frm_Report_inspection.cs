/*
 * An empty form that clears formTool.frm_Report_Inspection and disposes itself when closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_Report_inspection : Form
    {
        public frm_Report_inspection()
        {
            FormClosed += (s, e) => { formTool.frm_Report_Inspection = null; Dispose(); };
        }
    }
}
