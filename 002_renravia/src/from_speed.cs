using System.Windows.Forms;

namespace renravia
{
    public class from_speed : Form
    {
    }
}
