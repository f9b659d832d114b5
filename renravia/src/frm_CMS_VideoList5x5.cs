/*
 * An empty form that clears formTool.frm_CMS_VideoList5x5 and disposes itself when it is closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_CMS_VideoList5x5 : Form
    {
        public frm_CMS_VideoList5x5()
        {
            FormClosed += (s, e) => { formTool.frm_CMS_VideoList5x5 = null; Dispose(); };
        }
    }
}
