/*
 * Lists the times that one vehicle, or every listed vehicle, came within a landmark's radius
 * during a chosen period, and shows a chosen record and its landmark on an embedded web map. The
 * query button checks the range and reaches selSql. For each vehicle, selSql looks up its team in
 * ALLGPS, opens that team's database and reads each monthly log table in range. It tests every
 * position against the landmark lists held on formTool.frm_index. Matching rows go into dgv_fence
 * with hidden latitude, longitude, heading-code and landmark-index cells, which GetPoint and
 * setCoord read back on a row click to drive the map page's script functions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using renravia.helper;

namespace renravia
{
    /// <summary>
    /// WebView2 accepts only COM-visible objects in AddHostObjectToScript, which the Load handler
    /// uses to expose this form to the map page as "webBrowserObj".
    /// </summary>
    [ComVisible(true)]
    public class frm_reportFence : Form
    {
        /// <summary>
        /// Turns a team code read from ALLGPS into the connection string for that team's log
        /// database in selSql.
        /// </summary>
        SqlServer ss = new SqlServer();
        /// <summary>
        /// Earth radius in kilometres, so GetDistance returns kilometres.
        /// </summary>
        private const double EARTH_RADIUS = 6378.137;
        /// <summary>
        /// Base address for getMapKey, read from the "Api" application setting; it is null when the
        /// setting is absent.
        /// </summary>
        private string apiUri = ConfigurationManager.AppSettings["Api"];

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel_2_1;
        public System.Windows.Forms.DataGridView dgv_fence;
        private System.Windows.Forms.Panel panel_2_2;
        private System.Windows.Forms.Panel panel_top2;
        public System.Windows.Forms.ComboBox cb_carNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_ToExcel;
        private System.Windows.Forms.Button button_Sel;
        private System.Windows.Forms.DateTimePicker dtp_End;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_Start;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;

        /// <summary>
        /// Parameterless delegate that runSelThread uses to marshal selSql onto the UI thread with
        /// Invoke.
        /// </summary>
        public delegate void createVoid();

        public frm_reportFence()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CoreWebView2 is null until EnsureCoreWebView2Async completes, so the settings and
        /// host-object calls must come after the await. Setting dtp_Start.Text replaces the
        /// designer start value with today at 07:00:00.
        /// </summary>
        private async void frm_reportFence_Load(object sender, EventArgs e)
        {
            dtp_Start.Text = DateTime.Now.ToString("yyyy/MM/dd 07:00:00");
            await webView21.EnsureCoreWebView2Async();
            webView21.CoreWebView2.Settings.IsStatusBarEnabled = false;
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            // The map page is a local HTML file under ScratchPad.Directory; the script functions
            // called later (ClsData, AddData, Place, CoordDate and others) are called by name on
            // that page.
            webView21.Source = new Uri(ScratchPad.Directory + @"Map\Index_Fence.htm");
            webView21.CoreWebView2.AddHostObjectToScript("webBrowserObj", this);
            UpdateEM();
        }

        /// <summary>
        /// 取得Google地圖Key
        /// </summary>
        /// <param name="str">db</param>
        /// <returns></returns>
        public string getMapKey(string str)
        {
            
            // Public so script on the map page can call it through the host object. It posts
            // {"db": str}, sending "" for null, to GetCurrentAPI and builds a Maps JavaScript API
            // script URL from the reply.
            HttpWebRequest httpt = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCurrentAPI");
            httpt.Method = "POST";
            httpt.ContentType = "application/json";

            var createAPI = new { db = str ?? "" };
            string jsonT = JsonConvert.SerializeObject(createAPI);
            byte[] bytesT = Encoding.UTF8.GetBytes(jsonT);

            using (Stream stream = httpt.GetRequestStream())
            {
                stream.Write(bytesT, 0, bytesT.Length);
            }

            string InfoT = "";
            using (var responseT = httpt.GetResponse())
            {
                var streamReaderT = new StreamReader(responseT.GetResponseStream());
                InfoT = streamReaderT.ReadToEnd();
                streamReaderT.Close();
            }

            // Drops the first and last character of the body, which strips the quotes of a JSON
            // string reply, e.g. "\"abc\"" becomes abc. A body shorter than two characters makes
            // Substring throw, and the exception reaches the caller.
            InfoT = InfoT.Substring(1, InfoT.Length - 2);

            InfoT = "https://maps.google.com/maps/api/js?key="+InfoT;

            return InfoT;
        }

        /// <summary>
        /// Fills cb_carNum with the all-vehicles entry at index 0, then each entry of mIMEIs in
        /// order, and sizes the drop-down to fit the longest text plus two characters.
        /// </summary>
        void UpdateEM()
        {
            // longest ends as the index of the first longest entry in mIMEIs.
            int longest = 0;
            cb_carNum.Items.Clear();
            cb_carNum.Items.Add("全部車輛");
            for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
            {
                cb_carNum.Items.Add(formTool.frm_index.mIMEIs[i]);
                if (formTool.frm_index.mIMEIs[i].Length > formTool.frm_index.mIMEIs[longest].Length)
                {
                    longest = i;
                }
            }
            // The +1 skips the all-vehicles item at index 0. Example: mIMEIs {"AB","ABCD","WXYZ"}
            // leaves longest at 1, so item 2, "ABCD", is measured; with an empty list the
            // all-vehicles label is measured instead.
            string myString = (string)cb_carNum.Items[formTool.frm_index.mIMEIs.Count > 0 ? longest + 1 : 0];

            // 計算字串的寬度
            int textWidth = TextRenderer.MeasureText(myString + "00", cb_carNum.Font).Width;

            // 設定下拉式選單的寬度
            cb_carNum.DropDownWidth = textWidth;
        }

        /// <summary>
        /// Only checks the input and starts the query. The button stays disabled until selSql
        /// finishes, which blocks repeat clicks while rows are being added.
        /// </summary>
        private void button_Sel_Click(object sender, EventArgs e)
        {
            // No item is selected yet, so there is neither a vehicle nor the all-vehicles choice
            // to query.
            if (cb_carNum.SelectedIndex < 0) { return; }
            button_Sel.Enabled = false;
            TimeSpan ts = dtp_End.Value.Subtract(dtp_Start.Value);
            // Rejects spans of seven days or more: exactly 7 days is refused, while 6 days 23:59
            // passes. An end before the start gives a negative span, which this test lets through.
            if (ts.TotalDays >= 7)
            {
                MessageBox.Show("查詢時間請勿超過一週");
                button_Sel.Enabled = true;
                return;
            }
            try
            {
                Thread tMain = new Thread(new ThreadStart(runSelThread));
                tMain.IsBackground = true;
                tMain.Start();
            }
            catch
            {
                // The thread could not be created or started, so selSql will not run to re-enable
                // the button.
                button_Sel.Enabled = true;
            }
        }

        /// <summary>
        /// The worker thread does no query work itself. Invoke runs selSql on the UI thread and
        /// blocks this thread until it returns, so the grid, combo box and web view are only
        /// touched from the UI thread.
        /// </summary>
        void runSelThread()
        {
            createVoid d = new createVoid(selSql);
            this.Invoke(d);
        }

        /// <summary>
        /// Builds the report. A single vehicle gets one pass. The all-vehicles entry gets one pass
        /// per listed vehicle, moving the combo box selection so that each pass reads its vehicle
        /// from cb_carNum.SelectedIndex and cb_carNum.Text.
        /// </summary>
        private void selSql()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgv_fence.Rows.Clear();
            // Clears whatever the map page shows from an earlier query.
            webView21.ExecuteScriptAsync("ClsData()");

            int passes = 1;
            Boolean allCars;
            allCars = false;
            if(cb_carNum.Text.Trim() == "全部車輛"){
                // One pass for each item except the all-vehicles entry at index 0.
                passes = cb_carNum.Items.Count - 1;
                allCars = true;
            }

            for (int car = 0; car < passes; car++)
            {

                try
                {
                    if(allCars == true)
                    {
                        // Selecting item car+1 points the lookups below at that vehicle; after the
                        // loop the combo box is left on the last vehicle.
                        cb_carNum.SelectedIndex = car + 1;
                    }
                    //判斷資料庫來源
                    string team = "";
                    using (SqlConnection connT = new SqlConnection())
                    {
                        connT.ConnectionString = ScratchPad.sqlconnect;
                        string sqlstrT = "select team,dataSQL from ALLGPS where imei = @A1";
                        if (connT.State == ConnectionState.Closed)
                        {
                            connT.Open();
                        }
                        using (SqlCommand cmdT = new SqlCommand(sqlstrT, connT))
                        {
                            // Combo item i+1 is paired with mIMEIArray[i], so mIMEIArray must keep
                            // the same order as the mIMEIs list that filled the combo box.
                            cmdT.Parameters.AddWithValue("A1", formTool.frm_index.mIMEIArray[cb_carNum.SelectedIndex - 1]);

                            using (SqlDataReader readerT = cmdT.ExecuteReader())
                            {
                                // If ALLGPS has no row for the device, team stays empty and the
                                // connection string and table names below are built with an empty
                                // team.
                                if (readerT.Read())
                                {
                                    team = readerT[0].ToString();
                                    // Team U64G is read from U74G's database and tables.
                                    if (team == "U64G") { team = "U74G"; }
                                }
                            }
                        }
                    }
                    Thread.Sleep(100);
                    using (SqlConnection conn = new SqlConnection())
                    {
                        // Each vehicle's logs come from the database chosen for its team, so
                        // vehicles of different teams can sit in different databases.
                        conn.ConnectionString = ss.GetSqlConnectString(team);
                        if (conn.State == ConnectionState.Closed)
                        {
                            conn.Open();
                        }
                        // Declared inside the per-vehicle block, so numbering restarts at 1 for
                        // each vehicle in an all-vehicles run but runs on across months.
                        int rowNum = 0;
                        Double direct = 0;
                        string Dir = "";
                        // The log tables are one a month, so each month from the start time's to the
                        // end time's is read in turn.
                        for (DateTime month = dtp_Start.Value.Date.AddDays(1 - dtp_Start.Value.Day); month <= dtp_End.Value; month = month.AddMonths(1))
                        {
                            string monthText = month.ToString("yyyyMM");
                            // Example: team "T1", device "123" and a month gives
                            // Log_T1_<yyyyMM>_123. If a monthly table is missing, the exception
                            // leaves this loop for the catch below, so that vehicle's later months
                            // are skipped.
                            string Log_table = "Log_" + team + "_" + monthText + "_" + formTool.frm_index.mIMEIArray[cb_carNum.SelectedIndex - 1];
                            // The table name is concatenated because SQL Server parameters cannot
                            // name a table. The times go in as parameters in yyyy/MM/dd HH:mm:ss
                            // form, and the ordering keeps each vehicle's rows chronological in
                            // the grid.
                            string sqlstr = "select * from " + Log_table + " where time >=@S and time <=@E order by time";
                            using (SqlCommand cmd = new SqlCommand(sqlstr, conn))
                            {
                                cmd.Parameters.AddWithValue("S", dtp_Start.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                                cmd.Parameters.AddWithValue("E", dtp_End.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                                using (SqlDataReader reader = cmd.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // Landmarks are tried in list order, and the break below
                                        // stops at the first hit. A point inside several
                                        // overlapping circles is therefore listed once, under the
                                        // lowest index.
                                        for (int k = 0; k < formTool.frm_index.CoordLat.Count; k++)
                                        {
                                            // GetDistance returns kilometres, so CoordMeter[k] is
                                            // compared as kilometres. A latitude or longitude that
                                            // fails to parse throws and ends this vehicle's pass
                                            // through the catch.
                                            double distance = GetDistance(double.Parse(reader["latitude"].ToString()), double.Parse(reader["longitude"].ToString()), formTool.frm_index.CoordLat[k], formTool.frm_index.CoordLong[k]);
                                            if (distance < formTool.frm_index.CoordMeter[k])
                                            {
                                                double.TryParse(reader["Direct"].ToString(), out direct);
                                                Dir = Direct(Dir);
                                                string returnStatus = "行駛";
                                                // Status precedence is ACC "0" first, then speed
                                                // under 5, then speed above the landmark's
                                                // CoordSpeed, else the default. Example: ACC "1",
                                                // speed 3 and limit 0 give 怠速, not 超速.
                                                if (reader["ACC"].ToString() == "0")
                                                {
                                                    returnStatus = "熄火";
                                                }
                                                else if (double.Parse(reader["speed"].ToString()) < 5)
                                                {
                                                    returnStatus = "怠速";
                                                }
                                                else if (double.Parse(reader["speed"].ToString()) > formTool.frm_index.CoordSpeed[k])
                                                {
                                                    returnStatus = "超速";
                                                }
                                                double.TryParse(reader["Direct"].ToString(), out direct);
                                                // The heading in degrees becomes a sector name and
                                                // then a code "1" to "8", e.g. 100 gives 東, then
                                                // "3". An unparsable heading leaves direct at 0,
                                                // which gives 北, then "1".
                                                Dir = DirectName(direct);
                                                Dir = Direct(Dir);
                                                rowNum = rowNum + 1;
                                                // Cell order must match the designer column order,
                                                // since GetPoint and dgv_fence_CellClick read cells
                                                // 1, 3, 7, 8, 9 and 11 by index. Distance is stored
                                                // in whole metres, e.g. 0.1234 km gives 123, and the
                                                // last cell keeps the landmark index for setCoord.
                                                dgv_fence.Rows.Add(rowNum.ToString(), cb_carNum.Text, DateTime.Parse(reader["time"].ToString()).ToString("yyyy/MM/dd HH:mm:ss"), returnStatus, formTool.frm_index.CoordSpeed[k], reader["speed"].ToString(), formTool.frm_index.CoordName[k], reader["latitude"].ToString(), reader["longitude"].ToString(), Dir, Convert.ToInt32(distance * 1000).ToString() + "公尺", k);
                                                break;
                                            }
                                        }


                                    }
                                }

                            }
                        }
                    }
                    // Lets the window repaint and handle input between vehicles, since this whole
                    // method runs on the UI thread.
                    Application.DoEvents();
                    Thread.Sleep(2500);
                }
                catch (Exception ex)
                {
                    // The full exception text, stack trace included, goes to the hourly log file.
                    savelog(ex.ToString());
                }
            }
            // A failure for one vehicle is logged and the loop moves to the next, so this message
            // reflects only rows actually added.
            if (dgv_fence.Rows.Count < 1)
            {
                MessageBox.Show("查無資料");
            }
            else
            {
                MessageBox.Show("查詢完畢");
            }
            Cursor.Current = Cursors.Default;
            button_Sel.Enabled = true;
        }

        /// <summary>
        /// Appends one timestamped, tab-separated line to log\yyyyMMddHH.txt under the application
        /// folder, so each hour gets its own file. Any failure, such as a missing log folder, is
        /// swallowed and does not reach the caller.
        /// </summary>
        private void savelog(string result)
        {
            try
            {
                StreamWriter sw_log = new StreamWriter(Application.StartupPath + @"\log\" + DateTime.Now.ToString("yyyyMMddHH") + ".txt", true);
                sw_log.WriteLine(System.DateTime.Now.ToString() + "\t" + result);
                sw_log.Close();
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Maps the eight sector names that DirectName returns to codes "1" (北) through "8" (西北),
        /// clockwise; any other string gives "0".
        /// </summary>
        private string Direct(string Dir)
        {
            if (Dir == "北")
            {
                return "1";
            }
            else if (Dir == "東北")
            {
                return "2";
            }
            else if (Dir == "東")
            {
                return "3";
            }
            else if (Dir == "東南")
            {
                return "4";
            }
            else if (Dir == "南")
            {
                return "5";
            }
            else if (Dir == "西南")
            {
                return "6";
            }
            else if (Dir == "西")
            {
                return "7";
            }
            else if (Dir == "西北")
            {
                return "8";
            }
            return "0";
        }

        /// <summary>
        /// Splits the compass into eight 45° sectors centred on 0°, 45° and so on up to 315°, each
        /// closed at its lower bound and open at its upper, e.g. 22.5 gives 東北 and 337.5 gives 北.
        /// Negative values and values of 337.5 or more, such as 400, give 北; NaN fails every test
        /// and returns "".
        /// </summary>
        private string DirectName(double Dir)
        {
            if (Dir >= 337.5 || Dir < 22.5)
            {
                return "北";
            }

            else if (Dir >= 22.5 && Dir < 67.5)
            {
                return "東北";
            }

            else if (Dir >= 67.5 && Dir < 112.5)
            {
                return "東";
            }

            else if (Dir >= 112.5 && Dir < 157.5)
            {
                return "東南";
            }

            else if (Dir >= 157.5 && Dir < 202.5)
            {
                return "南";
            }

            else if (Dir >= 202.5 && Dir < 247.5)
            {
                return "西南";
            }

            else if (Dir >= 247.5 && Dir < 292.5)
            {
                return "西";
            }

            else if (Dir >= 292.5 && Dir < 337.5)
            {
                return "西北";
            }
            return "";
        }
        /// <summary>
        /// A click first draws the selected record's marker and then the landmark whose index is
        /// stored in hidden cell 11.
        /// </summary>
        private void dgv_fence_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click on an empty grid has no current row.
            if (dgv_fence.CurrentRow == null) return;
            GetPoint();
            setCoord(int.Parse(dgv_fence.CurrentRow.Cells[11].Value.ToString()));
        }

        /// <summary>
        /// Builds the marker code that the page's AddData takes from the selected row. The tens
        /// digit comes from the status: 0 for 行駛, 1 for 怠速 or 停留, 2 for 超速 and 3 for 熄火. The units
        /// digit is the direction code, e.g. 超速 heading east gives "23". Direction "0" and unknown
        /// statuses keep the bare code. Any exception, such as a null cell, is swallowed.
        /// </summary>
        private void GetPoint()
        {
            try
            {
                if (dgv_fence.Rows.Count == 0)
                {
                    return;
                }
                else
                {
                    string direct;
                    double lat, lon;
                    double.TryParse(dgv_fence.CurrentRow.Cells[7].Value.ToString(), out lat);
                    double.TryParse(dgv_fence.CurrentRow.Cells[8].Value.ToString(), out lon);
                    direct = dgv_fence.CurrentRow.Cells[9].Value.ToString();
                    if (direct == "")
                    {
                        direct = "0";
                    }
                    String state = "";
                    // Only the first two characters of the status are compared, so longer status
                    // texts that start with a known word still match.
                    if (dgv_fence.CurrentRow.Cells[3].Value.ToString().Length > 2)
                    {
                        state = dgv_fence.CurrentRow.Cells[3].Value.ToString().Remove(2);
                    }
                    else
                    {
                        state = dgv_fence.CurrentRow.Cells[3].Value.ToString();
                    }

                    if (state == "行駛")
                    {
                        if (direct == "1")
                        {
                            direct = "01";
                        }
                        if (direct == "2")
                        {
                            direct = "02";
                        }
                        if (direct == "3")
                        {
                            direct = "03";
                        }
                        if (direct == "4")
                        {
                            direct = "04";
                        }
                        if (direct == "5")
                        {
                            direct = "05";
                        }
                        if (direct == "6")
                        {
                            direct = "06";
                        }
                        if (direct == "7")
                        {
                            direct = "07";
                        }
                        if (direct == "8")
                        {
                            direct = "08";
                        }
                    }
                    else if (state == "怠速" || state == "停留")
                    {
                        if (direct == "1")
                        {
                            direct = "11";
                        }
                        if (direct == "2")
                        {
                            direct = "12";
                        }
                        if (direct == "3")
                        {
                            direct = "13";
                        }
                        if (direct == "4")
                        {
                            direct = "14";
                        }
                        if (direct == "5")
                        {
                            direct = "15";
                        }
                        if (direct == "6")
                        {
                            direct = "16";
                        }
                        if (direct == "7")
                        {
                            direct = "17";
                        }
                        if (direct == "8")
                        {
                            direct = "18";
                        }
                    }

                    if (state == "超速")
                    {
                        if (direct == "1")
                        {
                            direct = "21";
                        }
                        if (direct == "2")
                        {
                            direct = "22";
                        }
                        if (direct == "3")
                        {
                            direct = "23";
                        }
                        if (direct == "4")
                        {
                            direct = "24";
                        }
                        if (direct == "5")
                        {
                            direct = "25";
                        }
                        if (direct == "6")
                        {
                            direct = "26";
                        }
                        if (direct == "7")
                        {
                            direct = "27";
                        }
                        if (direct == "8")
                        {
                            direct = "28";
                        }
                    }

                    if (state == "熄火")
                    {
                        if (direct == "1")
                        {
                            direct = "31";
                        }
                        if (direct == "2")
                        {
                            direct = "32";
                        }
                        if (direct == "3")
                        {
                            direct = "33";
                        }
                        if (direct == "4")
                        {
                            direct = "34";
                        }
                        if (direct == "5")
                        {
                            direct = "35";
                        }
                        if (direct == "6")
                        {
                            direct = "36";
                        }
                        if (direct == "7")
                        {
                            direct = "37";
                        }
                        if (direct == "8")
                        {
                            direct = "38";
                        }
                    }
                    // With ScratchPad.setMAP equal to "MAP1" the point is passed as "lon,lat";
                    // otherwise it goes as "lat,lon" with an extra "labels" argument and a
                    // MarkStart call. The direction code is written unquoted, so the script
                    // receives it as a number.
                    if (ScratchPad.setMAP == "MAP1")
                    {
                        webView21.ExecuteScriptAsync("AddData(\"" + lon.ToString() + "," + lat.ToString() + "\",\"" + dgv_fence.CurrentRow.Cells[1].Value.ToString() + "\"," + 0 + "," + direct + ")");
                    }
                    else
                    {
                        webView21.ExecuteScriptAsync("AddData(\"" + lat.ToString() + "," + lon.ToString() + "\",\"" + dgv_fence.CurrentRow.Cells[1].Value.ToString() + "\"," + 0 + "," + direct + ",\"labels\")");
                        webView21.ExecuteScriptAsync("MarkStart()");
                    }
                    
                    webView21.ExecuteScriptAsync("Place(0)");
                }
            }
            catch
            {

            }
        }


        //顯示座標
        private void setCoord(int ii)
        {
            try
            {
                // JsonConvert.ToString quotes and escapes the landmark name, so quotes or
                // backslashes in it keep the script call well formed; longitude and latitude are
                // inserted as quoted text. An index outside the landmark lists throws, and the
                // exception is both logged and shown.
                webView21.ExecuteScriptAsync("CoordDate(\"1\"," + JsonConvert.ToString(formTool.frm_index.CoordName[ii]) + ",\"" + formTool.frm_index.CoordLong[ii].ToString() + "\",\"" + formTool.frm_index.CoordLat[ii].ToString() + "\",\"Remark\",\"1\"," + ii.ToString() + ")");
                webView21.ExecuteScriptAsync("ToMyLatLng()");
                webView21.ExecuteScriptAsync("getmap()");
                
            }
            catch (Exception ex6)
            {
                savelog(ex6.ToString());
                MessageBox.Show(ex6.ToString());
            }
        }

        private void button_ToExcel_Click(object sender, EventArgs e)
        {
            DataToExcel(dgv_fence);
        }
        /// <summary>  
        /// DataGridView导出EXCEL
        /// </summary>  
        /// <param name="m_DataView">DataGridView名称</param>  
        public void DataToExcel(System.Windows.Forms.DataGridView m_DataView)
        {
            // Writes the grid as tab-separated UTF-16 text under an .xls name. Only visible
            // columns are written, so the hidden latitude, longitude, direction and landmark-index
            // columns are left out.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存EXECL文件";
            sfd.Filter = "EXECL文件(*.xls) |*.xls |所有文件(*.*) |*.*";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string FileName = sfd.FileName;
                // Deleting first makes OpenOrCreate start from an empty file, so no trailing bytes
                // of a longer old file remain after the new content.
                if (File.Exists(FileName))
                    File.Delete(FileName);

                FileStream myStream;
                myStream = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter writer = new StreamWriter(myStream, System.Text.Encoding.Unicode);
                string str = "";
                //写标题
                for (int i = 0; i < m_DataView.Columns.Count; i++)
                {
                    if (m_DataView.Columns[i].Visible)
                    {
                        str += m_DataView.Columns[i].HeaderText.ToString() + Convert.ToChar(9);
                    }
                }
                writer.WriteLine(str);
                str = "";
                //写内容
                for (int j = 0; j < m_DataView.Rows.Count; j++)
                {
                    // Column 0 is handled apart from the rest and skips the line-break and tab
                    // replacement applied to later columns. Null cells become a single space, and
                    // every line, the header included, ends with a tab.
                    if (m_DataView.Columns[0].Visible)
                    {
                        if (m_DataView.Rows[j].Cells[0].Value == null)
                        {
                            str += " " + Convert.ToChar(9);
                        }
                        else
                        {
                            str += m_DataView.Rows[j].Cells[0].Value.ToString() + Convert.ToChar(9);
                        }
                    }
                    for (int k = 1; k < m_DataView.Columns.Count; k++)
                    {
                        if (m_DataView.Columns[k].Visible)
                        {
                            if (m_DataView.Rows[j].Cells[k].Value == null)
                            {
                                str += " " + Convert.ToChar(9);
                            }
                            else
                            {
                                string col = "";
                                col = m_DataView.Rows[j].Cells[k].Value.ToString();
                                // A line break or tab inside a value would split the row or shift
                                // its columns, so both become spaces.
                                if (col.IndexOf("\r\n") >= 0)
                                {
                                    col = col.Replace("\r\n", " ");
                                }
                                if (col.IndexOf("\t") >= 0)
                                {
                                    col = col.Replace("\t", " ");
                                }
                                str += col + Convert.ToChar(9);
                            }
                        }
                    }
                    writer.WriteLine(str);
                    str = "";
                }
                writer.Close();
                myStream.Close();
                MessageBox.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Converts degrees to radians, e.g. 180 gives π.
        /// </summary>
        private static double rad(double d)
        {
            return d * Math.PI / 180.0;
        }

        /// <summary>
        /// 求两经纬度点之间的距离
        /// </summary>
        /// <param name="lat1"></param>
        /// <param name="lng1"></param>
        /// <param name="lat2"></param>
        /// <param name="lng2"></param>
        /// <returns></returns>
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            // Haversine great-circle distance, where a and b are the latitude and longitude
            // differences in radians. Example: two points 0.01° of latitude apart give 6378.137 ×
            // 0.0001745 ≈ 1.1132 km.
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            result = result * EARTH_RADIUS;
            // Rounds to four decimal places, i.e. to 0.1 m; selSql then turns the kilometres into
            // whole metres.
            result = Math.Round(result * 10000) / 10000;
            return result;
        }

        /// <summary>
        /// Clears the shared formTool.frm_reportFence reference before disposing, so the reference
        /// no longer points at a disposed form.
        /// </summary>
        private void frm_reportFence_FormClosing(object sender, FormClosingEventArgs e)
        {
            formTool.frm_reportFence = null;
            Dispose();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components first and then the form's own resources through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order in the grid's AddRange fixes the cell indexes 0 to 11 that selSql
        /// writes and that GetPoint and dgv_fence_CellClick read, so reordering columns here moves
        /// those indexes. The designer start time set here is replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel_2_1 = new System.Windows.Forms.Panel();
            this.dgv_fence = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_2_2 = new System.Windows.Forms.Panel();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panel_top2 = new System.Windows.Forms.Panel();
            this.cb_carNum = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_ToExcel = new System.Windows.Forms.Button();
            this.button_Sel = new System.Windows.Forms.Button();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fence)).BeginInit();
            this.panel_2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.panel_top2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 48);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel_2_1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel_2_2);
            this.splitContainer2.Size = new System.Drawing.Size(1130, 587);
            this.splitContainer2.SplitterDistance = 224;
            this.splitContainer2.TabIndex = 1;
            // 
            // panel_2_1
            // 
            this.panel_2_1.Controls.Add(this.dgv_fence);
            this.panel_2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_2_1.Location = new System.Drawing.Point(0, 0);
            this.panel_2_1.Name = "panel_2_1";
            this.panel_2_1.Size = new System.Drawing.Size(1128, 222);
            this.panel_2_1.TabIndex = 0;
            // 
            // dgv_fence
            // 
            this.dgv_fence.AllowUserToAddRows = false;
            this.dgv_fence.AllowUserToDeleteRows = false;
            this.dgv_fence.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dgv_fence.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_fence.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_fence.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_fence.ColumnHeadersHeight = 26;
            this.dgv_fence.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column15,
            this.Column5,
            this.Column2,
            this.Column3,
            this.Column14,
            this.Column18,
            this.Column17,
            this.Column16,
            this.Column20,
            this.Column4,
            this.Column6});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_fence.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_fence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fence.Location = new System.Drawing.Point(0, 0);
            this.dgv_fence.Name = "dgv_fence";
            this.dgv_fence.ReadOnly = true;
            this.dgv_fence.RowHeadersVisible = false;
            this.dgv_fence.RowTemplate.Height = 24;
            this.dgv_fence.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_fence.Size = new System.Drawing.Size(1128, 222);
            this.dgv_fence.TabIndex = 474;
            this.dgv_fence.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_fence_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "序";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "設備";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 120;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "時間";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 220;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "狀態";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "限速";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "速度";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 80;
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column18.HeaderText = "位置";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "隱藏緯度";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Visible = false;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "隱藏經度";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Visible = false;
            this.Column16.Width = 110;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "隱藏方向";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "距離";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 90;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "隱藏地標編號";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // panel_2_2
            // 
            this.panel_2_2.Controls.Add(this.webView21);
            this.panel_2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_2_2.Location = new System.Drawing.Point(0, 0);
            this.panel_2_2.Name = "panel_2_2";
            this.panel_2_2.Size = new System.Drawing.Size(1128, 357);
            this.panel_2_2.TabIndex = 0;
            // 
            // webView21
            // 
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1128, 357);
            this.webView21.TabIndex = 2;
            this.webView21.ZoomFactor = 1D;
            // 
            // panel_top2
            // 
            this.panel_top2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel_top2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_top2.Controls.Add(this.cb_carNum);
            this.panel_top2.Controls.Add(this.label6);
            this.panel_top2.Controls.Add(this.button_ToExcel);
            this.panel_top2.Controls.Add(this.button_Sel);
            this.panel_top2.Controls.Add(this.dtp_End);
            this.panel_top2.Controls.Add(this.label5);
            this.panel_top2.Controls.Add(this.dtp_Start);
            this.panel_top2.Controls.Add(this.label4);
            this.panel_top2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top2.Location = new System.Drawing.Point(0, 0);
            this.panel_top2.Name = "panel_top2";
            this.panel_top2.Size = new System.Drawing.Size(1130, 48);
            this.panel_top2.TabIndex = 3;
            // 
            // cb_carNum
            // 
            this.cb_carNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_carNum.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cb_carNum.FormattingEnabled = true;
            this.cb_carNum.Location = new System.Drawing.Point(62, 11);
            this.cb_carNum.Name = "cb_carNum";
            this.cb_carNum.Size = new System.Drawing.Size(93, 25);
            this.cb_carNum.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(12, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 19);
            this.label6.TabIndex = 13;
            this.label6.Text = "車牌：";
            // 
            // button_ToExcel
            // 
            this.button_ToExcel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_ToExcel.Location = new System.Drawing.Point(798, 9);
            this.button_ToExcel.Name = "button_ToExcel";
            this.button_ToExcel.Size = new System.Drawing.Size(80, 30);
            this.button_ToExcel.TabIndex = 11;
            this.button_ToExcel.Text = "匯出";
            this.button_ToExcel.UseVisualStyleBackColor = true;
            this.button_ToExcel.Click += new System.EventHandler(this.button_ToExcel_Click);
            // 
            // button_Sel
            // 
            this.button_Sel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Sel.Location = new System.Drawing.Point(707, 9);
            this.button_Sel.Name = "button_Sel";
            this.button_Sel.Size = new System.Drawing.Size(80, 30);
            this.button_Sel.TabIndex = 10;
            this.button_Sel.Text = "查詢";
            this.button_Sel.UseVisualStyleBackColor = true;
            this.button_Sel.Click += new System.EventHandler(this.button_Sel_Click);
            // 
            // dtp_End
            // 
            this.dtp_End.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_End.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End.Location = new System.Drawing.Point(519, 11);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(172, 25);
            this.dtp_End.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(439, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 19);
            this.label5.TabIndex = 8;
            this.label5.Text = "結束時間：";
            // 
            // dtp_Start
            // 
            this.dtp_Start.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_Start.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start.Location = new System.Drawing.Point(251, 11);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(172, 25);
            this.dtp_Start.TabIndex = 6;
            this.dtp_Start.Value = new System.DateTime(2014, 3, 27, 10, 35, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(171, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 19);
            this.label4.TabIndex = 7;
            this.label4.Text = "開始時間：";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // frm_reportFence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 635);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.panel_top2);
            this.Name = "frm_reportFence";
            this.Text = "報表-地標圍籬";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_reportFence_FormClosing);
            this.Load += new System.EventHandler(this.frm_reportFence_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_2_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fence)).EndInit();
            this.panel_2_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.panel_top2.ResumeLayout(false);
            this.panel_top2.PerformLayout();
            this.ResumeLayout(false);

        }
    }


}
