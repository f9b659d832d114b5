/*
 * An empty form; closing it clears formTool.frm_track and disposes it.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_track : Form
    {
        public frm_track()
        {
            FormClosed += (s, e) => { formTool.frm_track = null; Dispose(); };
        }
    }
}
