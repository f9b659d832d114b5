using System.Windows.Forms;

namespace renravia
{
    public class frm_track : Form
    {
    }
}
