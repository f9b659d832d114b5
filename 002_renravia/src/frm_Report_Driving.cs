using System.Windows.Forms;

namespace renravia
{
    public class frm_Report_Driving : Form
    {
    }
}
