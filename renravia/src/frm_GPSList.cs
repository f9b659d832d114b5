/*
 * Shows every vehicle of frm_index in a read-only, maximized grid, one row per mIMEIs entry. Old
 * rows are cleared and the grid refilled on Load and on each upList call. Row i takes entry i of
 * mIMEIs, mGroup, mDrive and the other parallel lists, in column order, so every one of those
 * lists must be at least as long as mIMEIs. Closing clears formTool.frm_GPSList.
 */
using System.Windows.Forms;

namespace renravia
{
    /// <summary>
    /// 顯示列表：frm_index 每次更新後呼叫 upList 重列所有車輛。
    /// </summary>
    public class frm_GPSList : Form
    {
        DataGridView dgvList = new DataGridView();

        public frm_GPSList()
        {
            dgvList.Dock = DockStyle.Fill;
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvList.RowHeadersVisible = false;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (string name in new[] { "車輛", "群組", "司機", "時間", "速度", "狀態", "方位", "電壓", "溫度", "地址" })
            {
                dgvList.Columns.Add(name, name);
            }
            Controls.Add(dgvList);
            Text = "顯示列表";
            WindowState = FormWindowState.Maximized;
            Load += (s, e) => upList();
            FormClosed += (s, e) => { formTool.frm_GPSList = null; Dispose(); };
        }

        public void upList()
        {
            frm_index f = formTool.frm_index;
            dgvList.Rows.Clear();
            for (int i = 0; i < f.mIMEIs.Count; i++)
            {
                dgvList.Rows.Add(f.mIMEIs[i], f.mGroup[i], f.mDrive[i], f.mdate[i], f.mSpeed[i], f.mCond[i], f.mDir[i], f.mVol[i], f.mTemperature[i], f.mAddress[i]);
            }
        }
    }
}
