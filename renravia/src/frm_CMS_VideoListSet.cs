/*
 * An empty form with no controls, title or event handlers.
 */
using System.Windows.Forms;

namespace renravia
{
    public class frm_CMS_VideoListSet : Form
    {
    }
}
