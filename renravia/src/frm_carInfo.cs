/*
 * An empty form; closing it clears formTool.frm_carInfo and disposes it.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_carInfo : Form
    {
        public frm_carInfo()
        {
            FormClosed += (s, e) => { formTool.frm_carInfo = null; Dispose(); };
        }
    }
}
