using System;
using System.Windows.Forms;
using AxCMSV6OCXLib;

namespace renravia
{
    /// <summary>
    /// 影像回放：關閉程式時 frm_login 以執行緒呼叫 stopV 停止影像。
    /// </summary>
    public class frm_CMS_VideoBack : Form
    {
        AxCMSV6OCX axCMSV6OCX1 = new AxCMSV6OCX();

        public frm_CMS_VideoBack()
        {
            Text = "影像回放";
            Load += frm_CMS_VideoBack_Load;
            FormClosed += (s, e) => { formTool.frm_CMS_VideoBack = null; Dispose(); };
        }

        private void frm_CMS_VideoBack_Load(object sender, EventArgs e)
        {
            axCMSV6OCX1.Dock = DockStyle.Fill;
            try
            {
                Controls.Add(axCMSV6OCX1);
            }
            catch (NotSupportedException)
            {
                // No ActiveX hosting on this system (Mono): the window opens without the control.
                Controls.Remove(axCMSV6OCX1);
            }
        }

        public void stopV()
        {
            for (int x = 0; x < 9; x++)
            {
                axCMSV6OCX1.StopVideo(x);
            }
        }
    }
}
