/*
 * Fills a ListBox with each vehicle whose frm_index.mChn entry is not "0", shown as its mIMEIs
 * entry plus the channel, e.g. A(4). The list is rebuilt on Load and on each setCarList call, and
 * mChn and mIMEIs are read by the same index. Closing clears formTool.frm_CMSVideo and disposes
 * the form.
 */
using System.Windows.Forms;

namespace renravia
{
    /// <summary>
    /// 即時影像：有影像頻道(mChn 不為 "0")的車輛，frm_index 每次更新後呼叫 setCarList。
    /// </summary>
    public class frm_CMSVideo : Form
    {
        ListBox lst_car = new ListBox();

        public frm_CMSVideo()
        {
            lst_car.Dock = DockStyle.Fill;
            Controls.Add(lst_car);
            Text = "即時影像";
            Load += (s, e) => setCarList();
            FormClosed += (s, e) => { formTool.frm_CMSVideo = null; Dispose(); };
        }

        public void setCarList()
        {
            lst_car.Items.Clear();
            for (int i = 0; i < formTool.frm_index.mChn.Count; i++)
            {
                if (formTool.frm_index.mChn[i] != "0")
                {
                    lst_car.Items.Add(formTool.frm_index.mIMEIs[i] + "(" + formTool.frm_index.mChn[i] + ")");
                }
            }
        }
    }
}
