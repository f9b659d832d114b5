/*
 * Report form that only builds its controls; no handlers are attached.
 */
using System.Windows.Forms;

namespace renravia
{
    public partial class frm_Report : Form
    {
        #region 初始化

        public frm_Report()
        {
            InitializeComponent();
        }

        #endregion
    }
}
