/*
 * sellatlng clears the grid, then adds one row per vehicle: its mIMEIs entry,
 * frm_index.GetDistance from the query point to the vehicle, and its mAddress entry. mLat and
 * mLong hold text parsed by double.Parse in the current culture, so an empty value or another
 * decimal separator throws FormatException and leaves the grid partly filled.
 */
using System.Windows.Forms;

namespace renravia
{
    /// <summary>
    /// 計算距離：每台車與查詢地點的距離(公里)。
    /// </summary>
    public class frm_messagelatlng : Form
    {
        DataGridView dataGridView1 = new DataGridView();

        public frm_messagelatlng()
        {
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.Add("car", "車輛");
            dataGridView1.Columns.Add("km", "距離(公里)");
            dataGridView1.Columns.Add("address", "地址");
            Controls.Add(dataGridView1);
            Text = "計算距離";
            FormClosed += (s, e) => { formTool.frm_messagelatlng = null; Dispose(); };
        }

        public void sellatlng(double lat, double lng)
        {
            dataGridView1.Rows.Clear();
            for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
            {
                double distance = frm_index.GetDistance(lat, lng, double.Parse(formTool.frm_index.mLat[i]), double.Parse(formTool.frm_index.mLong[i]));
                dataGridView1.Rows.Add(formTool.frm_index.mIMEIs[i], distance, formTool.frm_index.mAddress[i]);
            }
        }
    }
}
