/*
 * An empty form that clears formTool.frm_CMS_VideoList and disposes itself when closed.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_CMS_VideoList : Form
    {
        public frm_CMS_VideoList()
        {
            FormClosed += (s, e) => { formTool.frm_CMS_VideoList = null; Dispose(); };
        }
    }
}
