using System.Windows.Forms;

namespace renravia
{
    public class frm_CMS_VideoList5x5 : Form
    {
    }
}
