/*
 * Lists upcoming vehicle inspection reminders for the logged-in user and can export them as
 * tab-separated text. On load, selsql reads each vehicle linked to ScratchPad.loginUser. From the
 * vehicle's inspection date and type it decides whether a check falls due within about a month,
 * and adds one grid row per reminder with the interval label, plate, driver, inspection date and
 * due date. If no row was added, the form closes itself, and its FormClosed handler clears
 * formTool.frm_Message and disposes the form. The export button passes the grid to DataToExcel,
 * which writes only visible columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace renravia
{
    public partial class frm_Message : Form
    {
        public frm_Message()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The query runs once per load and only appends rows, so the grid holds just what this
        /// load found.
        /// </summary>
        private void frm_Message_Load(object sender, EventArgs e)
        {
            selsql();
        }
        /// <summary>
        /// Builds the reminder list in one pass. Rows are added to the grid inside the read loop
        /// while the connection and reader are still open.
        /// </summary>
        private void selsql()
        {
            using (SqlConnection conn = new SqlConnection())
            {
                string sql;
                DateTime cdt;
                cdt = DateTime.Now;
                cdt = cdt.AddMonths(1);
                // The connection string comes from ScratchPad.sqlconnect; the using block closes
                // the connection when the read ends.
                conn.ConnectionString = ScratchPad.sqlconnect;
                // The inner joins keep only vehicles whose IMEI is present in all three tables.
                // The reader below takes columns by index (2 IMEI, 3 plate, 4 inspection day, 5
                // driver, 6 type), so the order of the select list must stay as it is.
                sql = "SELECT Car_User.LoginUser, Car_User.account, Car_User.IMEI, device.deviceCarNum,ALLGPS.inspectionDay,ALLGPS.drive,ALLGPS.carType "
                    + "FROM Car_User INNER JOIN device ON Car_User.IMEI = device.deviceIMEI "
                    + "INNER JOIN ALLGPS ON Car_User.IMEI = ALLGPS.IMEI where Car_User.loginuser=@A1 or Car_User.account=@A1";
                using (SqlCommand cmd5 = new SqlCommand(sql, conn))
                {
                    // One parameter serves both comparisons, so a user matches by either login
                    // name or account.
                    cmd5.Parameters.AddWithValue("A1", ScratchPad.loginUser);
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    using (SqlDataReader dr5 = cmd5.ExecuteReader())
                    {
                        // i numbers the reminders from 1 and fills the hidden first column. It
                        // advances only when a row is added, so skipped vehicles leave no gaps.
                        int i = 1;
                        while (dr5.Read())
                        {
                      
                            // An inspection date in year 1900 is treated as unset, and such
                            // vehicles get no reminder. The direct cast needs a non-null datetime
                            // in column 4.
                            if (((DateTime)dr5[4]).Year != 1900)
                            {
                                // months holds the whole calendar months since the
                                // inspection date, from years and month numbers only; day of
                                // month is handled by dayDiff. For example, now 2024/03/10 and
                                // date 2019/07/20 gives years 5, months 3-7 = -4, then -4 + 60 = 56
                                // months, and dayDiff 20-10 = 10.
                                int years = int.Parse(DateTime.Now.ToString("yyyy")) - int.Parse(DateTime.Parse(dr5[4].ToString()).ToString("yyyy"));
                                int months = int.Parse(DateTime.Now.ToString("MM")) - int.Parse(DateTime.Parse(dr5[4].ToString()).ToString("MM"));
                                // dayDiff is positive while the anniversary day is still ahead in
                                // the current month, zero on that day, and negative once it has
                                // passed.
                                int dayDiff = ((DateTime)dr5[4]).Day - DateTime.Now.Day;
                                months = months + years * 12;
                                // The due date of a check every n months: this month when the
                                // count is a whole number of periods, else next month.
                                Func<int, string> due = n => ((DateTime)dr5[4]).AddMonths(months % n == 0 ? months : months + 1).ToString("yyyy/MM/dd");
                                // The plate from the device table is shown; when it is empty, the
                                // IMEI is shown instead so the row still names the vehicle.
                                string car = dr5[3].ToString();
                                if (car == "")
                                {
                                    car = dr5[2].ToString();
                                }
                                // The type in column 6 selects the age thresholds and the
                                // interval, and a type not listed here gets no reminder. Within a
                                // type the higher age threshold is tested first, so an older
                                // vehicle only gets the shorter interval.
                                switch (dr5[6].ToString())
                                {
                                    case "小客車":
                                        // For this type: over 120 months, a check every 6 months;
                                        // over 60, a yearly check; 60 or fewer, no reminder.
                                        if (months > 120) {
                                            // The window runs from the anniversary day in the
                                            // month before a due month up to the due day itself.
                                            // Example: 2018/07/20 seen on 2024/06/25 gives months
                                            // 71, 71 % 6 = 5 and dayDiff -5, so it shows; seen on
                                            // 2024/06/15, dayDiff is 5 and nothing shows yet.
                                            if ((months % 6 == 0 && dayDiff >= 0) || (months % 6 == 5 && dayDiff <= 0))
                                            {
                                                // The due month is the anniversary month plus a
                                                // whole number of periods, so both branches take
                                                // the date from due. In the yearly checks below, a
                                                // January anniversary seen from any other month can
                                                // only be next January, so the due date is built
                                                // with next year's number.
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    // The values follow the grid's column order: number,
                                                    // label, plate, driver, the inspection date (under
                                                    // the factory-date header), and the due date (under
                                                    // the inspection-date header).
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                                }
                                                else
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                            }
                                        }
                                        else if (months > 60) {
                                            // The same window as the half-year test, with a
                                            // 12-month period.
                                            if ((months % 12 == 0 && dayDiff >= 0) || (months % 12 == 11 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    // Example: 2018/01/20 seen on 2024/12/25 gives
                                                    // months 83, 83 % 12 = 11 and dayDiff -5, so the due
                                                    // date is 2025/01/20. A July date in the same case
                                                    // takes this year's number instead, so 2018/07/20
                                                    // seen on 2024/06/25 gives 2024/07/20.
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.AddYears(1).ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                                }
                                                else
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                            }
                                        }
                                        break;
                                    case "大客車":
                                        // For this type: over 120 months, a check every 4 months,
                                        // which the label counts as three a year; over 60, yearly.
                                        if (months > 120)
                                        {
                                            // With a 4-month period, a remainder of 3 marks the
                                            // month before a due month.
                                            if ((months % 4 == 0 && dayDiff >= 0) || (months % 4 == 3 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    // For example, months 123 gives 123 % 4 = 3, so
                                                    // due(4) adds 124 months to the inspection date.
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(年驗3次)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(4));
                                                }
                                                else
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(年驗3次)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(4));
                                            }
                                        }
                                        else if (months > 60)
                                        {
                                            if ((months % 12 == 0 && dayDiff >= 0) || (months % 12 == 11 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.AddYears(1).ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                                }
                                                else    
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                            }
                                        }
                                        break;
                                    case "租賃車":
                                        // For this type the thresholds are lower: over 72 months,
                                        // half-yearly; over 36, yearly; otherwise no reminder.
                                        if (months > 72) {
                                            if ((months % 6 == 0 && dayDiff >= 0) || (months % 6 == 5 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                                }
                                                else
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                            }
                                        }
                                        else if (months > 36)
                                        {
                                            if ((months % 12 == 0 && dayDiff >= 0) || (months % 12 == 11 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.AddYears(1).ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                                }
                                                else
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                            }
                                        }
                                        break;
                                    case "拖車板櫃":
                                        // This type has no age threshold, so the yearly window
                                        // applies at any age.
                                        if ((months % 12 == 0 && dayDiff >= 0) || (months % 12 == 11 && dayDiff <= 0))
                                        {
                                            if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                            {
                                                this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.AddYears(1).ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                            }
                                            else
                                                this.dataGridView_inspection.Rows.Add(i++, "驗車(一年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), DateTime.Now.ToString("yyyy/") + ((DateTime)dr5[4]).ToString("MM/dd"));
                                        }
                                        break;
                                    case "其它自用營業":
                                        // For this type: over 60 months, half-yearly; otherwise no
                                        // reminder, since it has no yearly branch.
                                        if (months > 60  )
                                        {
                                            if ((months % 6 == 0 && dayDiff >= 0) || (months % 6 == 5 && dayDiff <= 0))
                                            {
                                                if (((DateTime)dr5[4]).Month == 1 && DateTime.Now.Month != 1)
                                                {
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                                }
                                                else 
                                                    this.dataGridView_inspection.Rows.Add(i++, "驗車(半年驗)", car, dr5[5].ToString(), ((DateTime)dr5[4]).ToString("yyyy/MM/dd"), due(6));
                                            }
                                        }
                                        break;
                                }
                        
                            }
                        }
                    }
                }
            }
            // The grid does not allow the user's new-row line, so the count is 0 exactly when no
            // reminder was added. The form then closes itself rather than staying open and empty.
            if (dataGridView_inspection.Rows.Count < 1)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Runs after the window has closed, including the self-close from selsql.
        /// </summary>
        private void frm_Message_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared reference held in formTool, then disposes the form.
            formTool.frm_Message = null;
            Dispose();
        }

        /// <summary>
        /// Exports whatever the reminder grid currently holds.
        /// </summary>
        private void btn_inspection_ToExcel_Click(object sender, EventArgs e)
        {
            DataToExcel(dataGridView_inspection);
        }
        /// <summary>
        /// 汇出Excel
        /// </summary>
        public void DataToExcel(DataGridView m_DataView)
        {
            // Writes the grid as UTF-16 text, with tab-separated cells, under a file name the user
            // picks; the filter suggests .xls. Nothing is written if the dialog is cancelled.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存EXECL文件";
            sfd.Filter = "EXECL文件(*.xls) |*.xls |所有文件(*.*) |*.*";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string FileName = sfd.FileName;//获得文件路径 
                // The old file is removed first because FileMode.OpenOrCreate does not truncate.
                // Without this, a shorter export would leave the tail of the previous file behind.
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
                FileStream objFileStream;
                StreamWriter objStreamWriter;
                string strLine = "";
                objFileStream = new System.IO.FileStream(FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                objStreamWriter = new System.IO.StreamWriter(objFileStream, System.Text.Encoding.Unicode);
                // Only visible columns are written, each header followed by a tab, so every line
                // ends with a trailing tab. In this form the hidden first column, holding the
                // running number, is left out.
                for (int i = 0; i < m_DataView.Columns.Count; i++)
                {
                    if (m_DataView.Columns[i].Visible == true)
                    {
                        strLine = strLine + m_DataView.Columns[i].HeaderText.ToString() + System.Convert.ToChar(9); //组合HeaderText  
                    }
                }
                objStreamWriter.WriteLine(strLine);
                strLine = "";

                // Rows.Count covers only data rows, because the grid disallows the user's new-row
                // line.
                for (int i = 0; i < m_DataView.Rows.Count; i++)
                {
                    // Column 0 is handled apart from the others, and its value is written without
                    // the line-break and tab replacement below. A null cell becomes a single space
                    // in both cases.
                    if (m_DataView.Columns[0].Visible == true)
                    {
                        if (m_DataView.Rows[i].Cells[0].Value == null)
                        {
                            strLine = strLine + " " + System.Convert.ToChar(9);
                        }
                        else
                        {
                            strLine = strLine + m_DataView.Rows[i].Cells[0].Value.ToString() + System.Convert.ToChar(9);
                        }
                    }
                    for (int j = 1; j < m_DataView.Columns.Count; j++)
                    {
                        if (m_DataView.Columns[j].Visible == true) //判断Visible属性
                        {
                            if (m_DataView.Rows[i].Cells[j].Value == null)
                            {
                                strLine = strLine + " " + System.Convert.ToChar(9);//Tab
                            }
                            else
                            {
                                string rowstr = "";
                                rowstr = m_DataView.Rows[i].Cells[j].Value.ToString();
                                // A CRLF or tab inside a value would start a new line or a new
                                // cell in the output, so both are replaced with a space.
                                if (rowstr.IndexOf("\r\n") >= 0)
                                {
                                    rowstr = rowstr.Replace("\r\n", " ");
                                }
                                if (rowstr.IndexOf("\t") >= 0)
                                {
                                    rowstr = rowstr.Replace("\t", " ");
                                }
                                strLine = strLine + rowstr + System.Convert.ToChar(9); ;
                            }
                        }
                    }
                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                }
                // Closing the writer flushes its buffered text to the file before the stream is
                // closed.
                objStreamWriter.Close();
                objFileStream.Close();
                // The confirmation is shown only after both closes, with this form as its owner.
                MessageBox.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
