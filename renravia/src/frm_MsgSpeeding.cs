/*
 * Sets up an empty, read-only, two-column grid of vehicle and message that fills the window. The
 * grid is public and nothing in this form adds rows, so all its content comes from outside.
 * Closing clears formTool.frm_MsgSpeeding and disposes the form.
 */
using System.Windows.Forms;

namespace renravia
{
    /// <summary>
    /// 推播提醒：frm_index 每次更新時清空後加入超速、怠速、熄火的車輛。
    /// </summary>
    public class frm_MsgSpeeding : Form
    {
        public DataGridView dataGridView_inspection = new DataGridView();

        public frm_MsgSpeeding()
        {
            dataGridView_inspection.Dock = DockStyle.Fill;
            dataGridView_inspection.AllowUserToAddRows = false;
            dataGridView_inspection.ReadOnly = true;
            dataGridView_inspection.RowHeadersVisible = false;
            dataGridView_inspection.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_inspection.Columns.Add("car", "車輛");
            dataGridView_inspection.Columns.Add("msg", "提醒");
            Controls.Add(dataGridView_inspection);
            Text = "推播提醒";
            FormClosed += (s, e) => { formTool.frm_MsgSpeeding = null; Dispose(); };
        }
    }
}
