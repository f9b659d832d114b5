/*
 * Shows a read-only grid with a start and end time picker above it, and can write the grid's
 * contents to a file the user picks. On load the pickers are set to cover the current day. Export
 * writes the visible columns as tab-separated UTF-16 text, header first, then one line per row. On
 * closing, the form clears the reference kept in formTool.frm_reportDa and disposes itself.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace renravia
{
    public partial class frm_reportDa : Form
    {
        public frm_reportDa()
        {
            InitializeComponent();
        }

        #region Form 事件 / 初始化

        private void Frm_reportDa_Load(object sender, EventArgs e)
        {
            // Setting Text fills the pickers' values, so the range runs from midnight to 23:59:59
            // of today.
            dtp_Start.Text = DateTime.Now.ToString("yyyy/MM/dd 00:00:00");
            dtp_End.Text   = DateTime.Now.ToString("yyyy/MM/dd 23:59:59");
        }

        private void Frm_reportDa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The reference is cleared before Dispose so formTool.frm_reportDa no longer points at
            // this form once it is disposed.
            formTool.frm_reportDa = null;
            Dispose();
        }

        #endregion

        #region 按鈕事件

        /// <summary>
        /// 按下「查詢」按鈕後，要執行的動作。
        /// </summary>
        private void Button_Sel_Click(object sender, EventArgs e)
        {
        }

        private void ss()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                button_ToExcel.Text = "1234";
            }));
        }

        /// <summary>
        /// 匯出目前 dgv_inspection 的內容為 Excel
        /// </summary>
        private void Button_ToExcel_Click(object sender, EventArgs e)
        {
            // Only the rows already in the grid are exported; with no rows, the file holds just
            // the header line.
            DataToExcel(dgv_inspection);
        }

        #endregion

        #region 工具方法

        /// <summary>
        /// 將給定的 DataGridView 內容以 Tab 分隔的文字檔匯出
        /// </summary>
        /// <param name="m_DataView">要匯出的 DataGridView</param>
        public void DataToExcel(DataGridView m_DataView)
        {
            // FilterIndex is one-based, so 1 preselects the .xls entry.
            SaveFileDialog sfd = new SaveFileDialog
            {
                Title = "保存EXECL文件",
                Filter = "EXECL文件(*.xls) |*.xls |所有文件(*.*) |*.*",
                FilterIndex = 1
            };

            // On Cancel nothing is written and no message is shown.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfd.FileName;
                // The old file is deleted first because FileMode.OpenOrCreate does not truncate,
                // so a shorter export would otherwise leave old bytes at the end.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                // 以 Unicode 編碼寫入
                using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Unicode))
                {
                    // 先寫標題
                    string headerLine = "";
                    // Every visible header ends with a tab (char 9), so the line has a trailing
                    // tab; for example, columns 序 and 編號 give "序\t編號\t".
                    for (int i = 0; i < m_DataView.Columns.Count; i++)
                    {
                        if (m_DataView.Columns[i].Visible)
                        {
                            headerLine += m_DataView.Columns[i].HeaderText + Convert.ToChar(9).ToString();
                        }
                    }
                    sw.WriteLine(headerLine);

                    // 再寫各行內容
                    for (int row = 0; row < m_DataView.Rows.Count; row++)
                    {
                        string lineData = "";
                        // 第一欄
                        if (m_DataView.Columns[0].Visible)
                        {
                            // A null cell becomes a single space so the columns stay aligned; text
                            // in column 0 keeps any line breaks or tabs.
                            object val = m_DataView.Rows[row].Cells[0].Value;
                            lineData += (val == null ? " " : val.ToString()) + Convert.ToChar(9).ToString();
                        }
                        // 其餘欄
                        for (int col = 1; col < m_DataView.Columns.Count; col++)
                        {
                            // Hidden columns are skipped here just as in the header, so the cells
                            // line up under their headings.
                            if (m_DataView.Columns[col].Visible)
                            {
                                object val = m_DataView.Rows[row].Cells[col].Value;
                                if (val == null)
                                {
                                    lineData += " " + Convert.ToChar(9).ToString();
                                }
                                else
                                {
                                    // CRLF is replaced before the lone CR and LF, so "a\r\nb"
                                    // becomes "a b" with one space, not two.
                                    string cellText = val.ToString();
                                    // 處理 \r\n、\t 等可能影響格式的字元，換成空白
                                    cellText = cellText.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
                                    lineData += cellText + Convert.ToChar(9).ToString();
                                }
                            }
                        }
                        // Encoding.Unicode writes UTF-16 with a byte-order mark at the start of
                        // the new file.
                        sw.WriteLine(lineData);
                    }
                }

                // This is reached only after both using blocks have closed, so the file is flushed
                // and closed before the message shows.
                MessageBox.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
