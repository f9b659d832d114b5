/*
 * Lists a vehicle's log readings that have ACC equal to '0' and lie at least 500 m from every
 * known site, and shows them in a grid and on an embedded map page. On load, the drop-down is
 * filled from formTool.frm_index.mIMEIs and a local HTML map is opened. When that page finishes
 * loading, its script window is stored in static fields. The query button checks the input and
 * then runs selSQL on the UI thread. selSQL looks up the vehicle's team, reads one log table per
 * month, filters the rows against the site lists and fills the grid. It then calls setCoord to
 * pass the sites to the page. Clicking a row sends that point to the map, and the export button
 * writes the visible grid as tab-separated text. Every page call goes through win1, so it needs
 * the page to have loaded first.
 */
using renravia.helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace renravia
{
    /// <summary>
    /// ComVisible is required because the form is handed to the browser as ObjectForScripting,
    /// which lets page script call this form's public members through window.external.
    /// </summary>
    [ComVisible(true)]
    public class frm_Report_OffMove : Form
    {
        private IContainer components = null;
        public ComboBox cb_carNum;
        private Label label13;
        private Button button_ToExcel;
        private Button button_Sel;
        private DateTimePicker dtp_End;
        private Label label14;
        private DateTimePicker dtp_Start;
        private Label label15;
        private Panel panel6;
        private SplitContainer splitContainer3;
        private Panel panel_3_1;
        public DataGridView dgv_offmove;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column7;
        private Panel panel_3_2;
        public WebBrowser wb_offMove;

        /// <summary>
        /// Supplies the per-team connection string that selSQL uses for the log tables.
        /// </summary>
        SqlServer ss = new SqlServer();
        /// <summary>
        /// Read from the "Api" app setting; getMapKey appends "/GetCurrentAPI" to this base
        /// address.
        /// </summary>
        string apiUri = ConfigurationManager.AppSettings["Api"];
        /// <summary>
        /// Static, so every open instance of this form shares the last loaded page's document and
        /// window; until the first DocumentCompleted they are null, and calls through win1 throw
        /// inside the callers' try blocks.
        /// </summary>
        static mshtml.IHTMLDocument2 currentDoc1 = null;
        static mshtml.IHTMLWindow2 win1 = null;
        /// <summary>
        /// Earth radius in kilometres, so GetDistance returns kilometres.
        /// </summary>
        const double EARTH_RADIUS = 6378.137;//地球半徑        

        public frm_Report_OffMove()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 視窗開啟_初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Report_OffMove_Load(object sender, EventArgs e)
        {
            // Sets the start to five hours back, truncated to the hour: at 14:37 the text becomes
            // 09:00:00, which the picker parses with its yyyy/MM/dd HH:mm:ss format.
            dtp_Start.Text = DateTime.Now.AddHours(-5).ToString("yyyy/MM/dd HH:00:00");

            wb_offMove.Navigate(Application.StartupPath + "\\map\\" + "Index_offMove.htm");
            // Must be set for the page's window.external calls to reach this form.
            wb_offMove.ObjectForScripting = this;

            // The DOM is read once the page has loaded. The document handle is kept in static
            // fields, which are shared by every instance of this form.
            wb_offMove.DocumentCompleted += (s, ev) =>
            {
                currentDoc1 = (mshtml.IHTMLDocument2)wb_offMove.Document.DomDocument;
                win1 = currentDoc1.parentWindow;
            };

            // Fills the vehicle list before any query can run, because button_Sel_Click does
            // nothing while no item is selected.
            UpdateEM();//更新EM

        }
        /// <summary>
        /// 取得mapkey
        /// </summary>
        /// <returns></returns>
        public string getMapKey(string str)
        {
            // Sends a JSON body of the form {"callAPIClass":"winform_Index_"+str} and builds a
            // maps script URL from the reply.
            var httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(apiUri + "/GetCurrentAPI");
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";
            var last_login = new { callAPIClass = "winform_Index_" + str };
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(last_login);
            var streamWriter = httpWebRequest.GetRequestStream();

            byte[] jsonUTF8 = System.Text.Encoding.UTF8.GetBytes(json);
            streamWriter.Write(jsonUTF8, 0, jsonUTF8.Length);
            // The request stream has to be closed so the body is sent before GetResponse waits for
            // the reply.
            streamWriter.Close();
            var httpResponse = httpWebRequest.GetResponse();
            string result = "";
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                result = streamReader.ReadToEnd();
                streamReader.Close();
            }
            // Drops the first and last characters, which are the quotes around a JSON string
            // reply: "\"K\"" becomes K. A reply shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException.
            result = result.Substring(1, result.Length - 2);
            result = "https://maps.google.com/maps/api/js?key=" + result;
            return result;
        }

        /// <summary>
        /// 更新EM
        /// </summary>
        private void UpdateEM()
        {
            // Index of the longest IMEI; because the comparison is strict, a tie keeps the earlier
            // entry.
            int maxText = 0;
            cb_carNum.Items.Clear();
            for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
            {
                cb_carNum.Items.Add(formTool.frm_index.mIMEIs[i]);
                // Tracks the longest IMEI so the drop-down can be made wide enough for it.
                if (formTool.frm_index.mIMEIs[i].Length > formTool.frm_index.mIMEIs[maxText].Length)
                {
                    maxText = i;
                }
            }
            // With an empty list there is no item to measure.
            if (cb_carNum.Items.Count == 0) return;
            string text = (string)cb_carNum.Items[maxText];
            // The extra "00" widens the measured text by two characters of padding.
            int width = TextRenderer.MeasureText(text + "00", cb_carNum.Font).Width;
            cb_carNum.DropDownWidth = width;
        }

        /// <summary>
        /// 查詢
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Sel_Click(object sender, EventArgs e)
        {
            // With no vehicle selected the click does nothing.
            if (cb_carNum.SelectedIndex< 0)
            {
                return;
            }
            // The button stays disabled until the range check fails or selSQL finishes.
            button_Sel.Enabled = false;          
            TimeSpan m_TimeSpan = dtp_End.Value.Subtract(dtp_Start.Value);
            // A span of exactly 24 hours is rejected, for example 10:00 to 10:00 the next day. An
            // end time before the start gives a negative span and passes this check.
            if (m_TimeSpan.TotalDays>=1)
            {
                MessageBox.Show("查詢時間請勿超過24小時");
                button_Sel.Enabled = true;
                return;
            }
            //執行查詢
            try
            {
                // The thread only calls Invoke, so the whole query still runs on the UI thread
                // while this thread waits for it.
                Thread m_Thread = new Thread(new ThreadStart(runSelThread));
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }
            catch
            {
                button_Sel.Enabled = true;
            }
        }
        /// <summary>
        /// 查詢的Thread
        /// </summary>
        private void runSelThread()
        {
            createVoid1 m_createVoid1 = new createVoid1(selSQL);
            this.Invoke(m_createVoid1);
        }

        public delegate void createVoid1();
        /// <summary>
        /// 查詢資料
        /// </summary>
        private void selSQL()
        {            
            // selSQL runs on the UI thread, so the cursor change shows for the whole query.
            Cursor.Current = Cursors.WaitCursor;            
            dgv_offmove.Rows.Clear();//清空資料
            //執行查詢
            try
            {
                // Clears the map page before new results are loaded.
                win1.execScript("ClsData()", "javascript");
                string team = "";
                //取得客戶代號
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = ScratchPad.sqlconnect;
                    string sql = "select team,dataSQL from ALLGPS where imei = @A1";
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        // Uses the same combo index into mIMEIArray, so mIMEIArray must be in the
                        // same order as mIMEIs.
                        cmd.Parameters.AddWithValue("A1", formTool.frm_index.mIMEIArray[cb_carNum.SelectedIndex]);
                        using (SqlDataReader objSDR = cmd.ExecuteReader())
                        {
                            // If no ALLGPS row matches, team stays empty and that empty value is
                            // used for both the connection string and the table names.
                            if (objSDR.Read())
                            {
                                team = objSDR[0].ToString();
                                // The team value "U64G" is replaced by "U74G" before the
                                // connection and the table names are chosen.
                                if (team == "U64G")
                                {
                                    team = "U74G";
                                }
                            }
                        }
                    }
                }

                // Because selSQL runs through Invoke, this pause holds the UI thread for half a
                // second.
                Thread.Sleep(500);
                //根據客戶查詢
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = ss.GetSqlConnectString(team);
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    int ii = 0;
                    // The log tables are one a month, named Log_{team}_{yyyyMM}_{imei}, so each
                    // month from the start time's to the end time's is read in turn.
                    for (DateTime month = dtp_Start.Value.Date.AddDays(1 - dtp_Start.Value.Day); month <= dtp_End.Value; month = month.AddMonths(1))
                    {
                        string monthText = month.ToString("yyyyMM");
                        string logTable = "Log_" + team + "_" + monthText + "_" + formTool.frm_index.mIMEIArray[cb_carNum.SelectedIndex];
                        // Doubling "]" keeps the whole name inside one bracketed identifier. Both
                        // time bounds are inclusive and are passed as strings in the pickers'
                        // format. Each table is sorted by time, and months are read in order, so
                        // the rows come out in time order overall.
                        string myStr = "select * from [" + logTable.Replace("]", "]]") + "] where time >=@T1 and time <=@T2 and ACC='0' order by time";
                        using (SqlCommand cmd = new SqlCommand(myStr, conn))
                        {
                            cmd.Parameters.AddWithValue("T1", dtp_Start.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                            cmd.Parameters.AddWithValue("T2", dtp_End.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                            using (SqlDataReader sdr = cmd.ExecuteReader())
                            {
                                while (sdr.Read())
                                {
                                    // double.Parse throws on a non-numeric value. The catch below
                                    // then ends the read, but rows already added stay in the grid
                                    // and are still shown.
                                    double Y1_Lat = double.Parse(sdr["latitude"].ToString());
                                    double Y1_Long = double.Parse(sdr["longitude"].ToString());
                                    bool ispass = false;
                                    // A point is dropped as soon as it lies within 500 m (GetDistance gives
                                    // kilometres) of any known site. CoordLat and CoordLong must have
                                    // the same length and order.
                                    for (int i = 0; i < formTool.frm_index.CoordLat.Count; i++)
                                    {
                                        // With no sites loaded, the loop never runs and every row
                                        // is kept.
                                        double distance = GetDistance(Y1_Lat, Y1_Long, formTool.frm_index.CoordLat[i], formTool.frm_index.CoordLong[i]);
                                        if (distance < 0.5)
                                        {
                                            ispass = true;
                                            break;
                                        }
                                    }
                                    if (ispass==false)
                                    {
                                        // The row counter runs across all monthly tables and
                                        // starts at 1, so it numbers the kept rows, not the rows
                                        // read.
                                        ii = ii + 1;
                                        // The value order matches the nine grid columns. GetPoint
                                        // relies on the device text in cell 1, latitude in 6,
                                        // longitude in 7 and direction in 8.
                                        dgv_offmove.Rows.Add(ii,
                                        cb_carNum.Text,
                                        sdr["time"].ToString(),
                                        sdr["Speed"].ToString(),
                                        sdr["externalV"].ToString(),
                                        sdr["address"].ToString(),
                                        sdr["latitude"].ToString(),
                                        sdr["longitude"].ToString(),
                                        sdr["Direct"].ToString()
                                        );
                                    }                                
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // After an error, the code still falls through to the empty check and the map
                // update below.
                MessageBox.Show(ee.ToString());
                button_Sel.Enabled = true;
            }            
            Cursor.Current = Cursors.Default;
            //顯示資料到網頁
            if (dgv_offmove.Rows.Count == 0)
            {
                MessageBox.Show("查無資料");
            }
            else
            {
                setCoord();
            }

            button_Sel.Enabled = true;
        }

        private static double rad(double d)
        {
            // Converts degrees to radians: 180 gives π.
            return d * Math.PI / 180.0;
        }
        /// <summary>
        /// 兩點計算直線距離 單位：公里
        /// </summary>
        /// <param name="lat1"> 第一點的緯度 </param>
        /// <param name="lng1"> 第一點的經度 </param>
        /// <param name="lat2"> 第二點的緯度 </param>
        /// <param name="lng2"> 第二點的經度 </param>
        /// <returns></returns>
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            double radLat1 = rad(lat1);//緯度弧度
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);

            // Haversine central angle in radians between the two points. Two points one degree of
            // latitude apart on the same longitude give 2·asin(sin 0.5°), which is 0.0174533.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));            

            // Multiplying by EARTH_RADIUS turns the angle into kilometres: 0.0174533 × 6378.137 ≈
            // 111.3195 km.
            result = result * EARTH_RADIUS;
            // Rounds to four decimal places, that is tenths of a metre: 0.123456 becomes 1234.56,
            // then 1235, then 0.1235.
            result = Math.Round((result * 10000)) / 10000;
            return result;
        }

        /// <summary>
        /// 點選顯示到地圖
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_offmove_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click uses the grid's current row, not the clicked cell's index.
            GetPoint();            
        }
        /// <summary>
        /// 顯示單一點位
        /// </summary>
        private void GetPoint()
        {
            try
            {
                // An empty grid has no current row to read.
                if (dgv_offmove.Rows.Count == 0)
                {
                    return;
                }
                double Lat;
                // A value that fails to parse leaves Lat or Long at 0.
                double.TryParse(dgv_offmove.CurrentRow.Cells[6].Value.ToString(), out Lat);
                double Long;
                double.TryParse(dgv_offmove.CurrentRow.Cells[7].Value.ToString(), out Long);
                string dirIcon = dgv_offmove.CurrentRow.Cells[8].Value.ToString();
                // Empty, "0" and "1" all map to icon "31", and "2" to "8" map to "32" to "38". Any
                // other value is passed to the page unchanged.
                if (dirIcon == "")
                {
                    dirIcon = "31";
                }
                if (dirIcon == "0")
                {
                    dirIcon = "31";
                }
                if (dirIcon == "1")
                {
                    dirIcon = "31";
                }
                else if (dirIcon == "2")
                {
                    dirIcon = "32";
                }
                else if (dirIcon == "3")
                {
                    dirIcon = "33";
                }
                else if (dirIcon == "4")
                {
                    dirIcon = "34";
                }
                else if (dirIcon == "5")
                {
                    dirIcon = "35";
                }
                else if (dirIcon == "6")
                {
                    dirIcon = "36";
                }
                else if (dirIcon == "7")
                {
                    dirIcon = "37";
                }
                else if (dirIcon == "8")
                {
                    dirIcon = "38";
                }
                // With setMAP equal to "MAP1", only Place(0) is called and no marker is added.
                if (ScratchPad.setMAP != "MAP1")
                {
                    // Sends "lat,long", the device text from cell 1, a fixed 0, the icon number
                    // and "labels" to the page's AddData.
                    win1.execScript("AddData(\"" + Lat.ToString() + "," + Long.ToString() + "\",\"" + dgv_offmove.CurrentRow.Cells[1].Value.ToString()
                             + "\",0," + dirIcon + ",\"labels\")", "javascript");
                    wb_offMove.Document.InvokeScript("MarkStart");
                }
                win1.execScript("Place(0)", "javascript");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// 設定點位顯示
        /// </summary>
        private void setCoord()
        {
            try
            {
                // Walks CoordName by index and reads CoordLong and CoordLat at the same index, so
                // all three lists must line up.
                for (int i = 0; i < formTool.frm_index.CoordName.Count; i++)
                {
                    // JsonConvert.ToString returns the site name quoted and escaped for script.
                    // Longitude is sent before latitude, and the loop index is the last argument.
                    win1.execScript("CoordDate(\"1\"," + Newtonsoft.Json.JsonConvert.ToString(formTool.frm_index.CoordName[i]) + ",\"" + formTool.frm_index.CoordLong[i].ToString()
                                    + "\",\"" + formTool.frm_index.CoordLat[i].ToString() + "\",\"Remark\",\"1\"," + i.ToString() + ")", "javascript");

                    // ToMyLatLng and getmap are called again after each site, not once at the end.
                    win1.execScript("ToMyLatLng()", "javascript");
                    win1.execScript("getmap()", "javascript");
                }
            }
            catch (Exception ee)
            {
                // Errors are written to the hourly log before being shown.
                savelog(ee.ToString());
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// 匯出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ToExcel_Click(object sender, EventArgs e)
        {                        
            // Exports whatever rows the grid holds at the moment.
            DataToExcel(dgv_offmove);
        }
        public void DataToExcel(DataGridView m_DataView)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存EXECL文件";
            // The file is UTF-16 tab-separated text with an .xls extension, not a binary workbook.
            sfd.Filter = "EXECL文件(*.xls) |*.xls |所有文件(*.*) |*.*";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string FileName = sfd.FileName;
                if (File.Exists(FileName))
                {
                    // Deleting first matters because OpenOrCreate does not truncate; a shorter
                    // export would otherwise keep the tail of the old file.
                    File.Delete(FileName);
                }

                FileStream myFs = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter mySw = new StreamWriter(myFs, Encoding.Unicode);
                string ColumnHead = "";
                for (int i = 0; i < m_DataView.Columns.Count; i++)
                {
                    if (m_DataView.Columns[i].Visible == true)
                    {
                        // Only visible columns are written, and each value is followed by a tab,
                        // so every line ends with one.
                        ColumnHead += m_DataView.Columns[i].HeaderText.ToString() + Convert.ToChar(9);
                    }
                }
                mySw.WriteLine(ColumnHead);

                ColumnHead = "";
                for (int j = 0; j < m_DataView.Rows.Count; j++)
                {
                    // Column 0 is written as it is; line breaks and tabs are only replaced from
                    // column 1 onward.
                    if (m_DataView.Columns[0].Visible == true)
                    {
                        // A null cell is written as a single space so the columns stay aligned.
                        if (m_DataView.Rows[j].Cells[0].Value == null)
                        {
                            ColumnHead += " " + Convert.ToChar(9);
                        }
                        else
                        {
                            ColumnHead += m_DataView.Rows[j].Cells[0].Value.ToString() + Convert.ToChar(9);
                        }
                    }
                    for (int k = 1; k < m_DataView.Columns.Count; k++)
                    {
                        if (m_DataView.Columns[k].Visible == true)
                        {
                            if (m_DataView.Rows[j].Cells[k].Value == null)
                            {
                                ColumnHead += " " + Convert.ToChar(9);
                            }
                            else
                            {
                                string tmp = "";
                                tmp = m_DataView.Rows[j].Cells[k].Value.ToString();
                                // Line breaks and tabs anywhere in a value, the first character
                                // included, are replaced with spaces.
                                if (tmp.IndexOf("\r\n") >= 0)
                                {
                                    tmp = tmp.Replace("\r\n", " ");
                                }
                                if (tmp.IndexOf("\t") >= 0)
                                {
                                    tmp = tmp.Replace("\t", " ");
                                }
                                ColumnHead += tmp + Convert.ToChar(9);
                            }
                        }
                    }
                    mySw.WriteLine(ColumnHead);
                    ColumnHead = "";
                }
                // Closing the writer flushes its buffer to the file.
                mySw.Close();
                myFs.Close();
                MessageBox.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void savelog(string result)
        {
            try
            {
                // Appends to one file per hour under the log folder next to the executable. If
                // writing fails, for example because that folder is missing, the empty catch
                // ignores it.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\" + System.DateTime.Now.ToString("yyyyMMddHH") + ".txt", true);
                sw.WriteLine(System.DateTime.Now.ToString() + "\t" + result);
                sw.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 關閉事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Report_OffMove_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the reference to this form held in formTool before the form is disposed.
            formTool.frm_Report_OffMove = null;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base.Dispose does any work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top bar with the vehicle list, time pickers and buttons, then a
        /// horizontal split with the grid above and the map browser below. The nine grid columns
        /// are added in the order that selSQL's Rows.Add fills them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.cb_carNum = new ComboBox();
            this.label13 = new Label();
            this.button_ToExcel = new Button();
            this.button_Sel = new Button();
            this.dtp_End = new DateTimePicker();
            this.label14 = new Label();
            this.dtp_Start = new DateTimePicker();
            this.label15 = new Label();
            this.panel6 = new Panel();
            this.splitContainer3 = new SplitContainer();
            this.panel_3_1 = new Panel();
            this.dgv_offmove = new DataGridView();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.panel_3_2 = new Panel();
            this.wb_offMove = new WebBrowser();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel_3_1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_offmove)).BeginInit();
            this.panel_3_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_carNum
            // 
            this.cb_carNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_carNum.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.cb_carNum.FormattingEnabled = true;
            this.cb_carNum.Location = new Point(62, 11);
            this.cb_carNum.Name = "cb_carNum";
            this.cb_carNum.Size = new Size(93, 25);
            this.cb_carNum.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label13.Location = new Point(12, 15);
            this.label13.Name = "label13";
            this.label13.Size = new Size(54, 19);
            this.label13.TabIndex = 13;
            this.label13.Text = "車牌：";
            // 
            // button_ToExcel
            // 
            this.button_ToExcel.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.button_ToExcel.Location = new Point(798, 9);
            this.button_ToExcel.Name = "button_ToExcel";
            this.button_ToExcel.Size = new Size(80, 30);
            this.button_ToExcel.TabIndex = 11;
            this.button_ToExcel.Text = "匯出";
            this.button_ToExcel.UseVisualStyleBackColor = true;
            this.button_ToExcel.Click += new EventHandler(this.button_ToExcel_Click);
            // 
            // button_Sel
            // 
            this.button_Sel.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.button_Sel.Location = new Point(707, 9);
            this.button_Sel.Name = "button_Sel";
            this.button_Sel.Size = new Size(80, 30);
            this.button_Sel.TabIndex = 10;
            this.button_Sel.Text = "查詢";
            this.button_Sel.UseVisualStyleBackColor = true;
            this.button_Sel.Click += new EventHandler(this.button_Sel_Click);
            // 
            // dtp_End
            // 
            this.dtp_End.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_End.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.dtp_End.Format = DateTimePickerFormat.Custom;
            this.dtp_End.Location = new Point(519, 11);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new Size(172, 25);
            this.dtp_End.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label14.Location = new Point(439, 15);
            this.label14.Name = "label14";
            this.label14.Size = new Size(84, 19);
            this.label14.TabIndex = 8;
            this.label14.Text = "結束時間：";
            // 
            // dtp_Start
            // 
            this.dtp_Start.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_Start.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.dtp_Start.Format = DateTimePickerFormat.Custom;
            this.dtp_Start.Location = new Point(251, 11);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new Size(172, 25);
            this.dtp_Start.TabIndex = 6;
            this.dtp_Start.Value = new DateTime(2014, 3, 27, 10, 35, 0, 0);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label15.Location = new Point(171, 15);
            this.label15.Name = "label15";
            this.label15.Size = new Size(84, 19);
            this.label15.TabIndex = 7;
            this.label15.Text = "開始時間：";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cb_carNum);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.button_ToExcel);
            this.panel6.Controls.Add(this.button_Sel);
            this.panel6.Controls.Add(this.dtp_End);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.dtp_Start);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(1264, 48);
            this.panel6.TabIndex = 476;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(0, 48);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel_3_1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.panel_3_2);
            this.splitContainer3.Size = new Size(1264, 634);
            this.splitContainer3.SplitterDistance = 382;
            this.splitContainer3.TabIndex = 478;
            // 
            // panel_3_1
            // 
            this.panel_3_1.Controls.Add(this.dgv_offmove);
            this.panel_3_1.Dock = DockStyle.Fill;
            this.panel_3_1.Location = new Point(0, 0);
            this.panel_3_1.Name = "panel_3_1";
            this.panel_3_1.Size = new Size(1262, 380);
            this.panel_3_1.TabIndex = 0;
            // 
            // dgv_offmove
            // 
            this.dgv_offmove.AllowUserToAddRows = false;
            this.dgv_offmove.AllowUserToDeleteRows = false;
            this.dgv_offmove.AllowUserToResizeRows = false;
            this.dgv_offmove.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_offmove.ColumnHeadersHeight = 26;
            this.dgv_offmove.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.Column3,
            this.dataGridViewTextBoxColumn13,
            this.Column4,
            this.Column6,
            this.Column5,
            this.Column1,
            this.Column2,
            this.Column7});
            this.dgv_offmove.Dock = DockStyle.Fill;
            this.dgv_offmove.Location = new Point(0, 0);
            this.dgv_offmove.Name = "dgv_offmove";
            this.dgv_offmove.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_offmove.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_offmove.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("微軟正黑體", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.dgv_offmove.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_offmove.RowTemplate.Height = 24;
            this.dgv_offmove.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_offmove.Size = new Size(1262, 380);
            this.dgv_offmove.TabIndex = 478;
            this.dgv_offmove.CellClick += new DataGridViewCellEventHandler(this.dgv_offmove_CellClick);
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "序";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "設備";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "時間";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 160;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "速度";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 60;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "電壓";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "地址";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "緯度";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "經度";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "方向";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 60;
            // 
            // panel_3_2
            // 
            this.panel_3_2.Controls.Add(this.wb_offMove);
            this.panel_3_2.Dock = DockStyle.Fill;
            this.panel_3_2.Location = new Point(0, 0);
            this.panel_3_2.Name = "panel_3_2";
            this.panel_3_2.Size = new Size(1262, 246);
            this.panel_3_2.TabIndex = 0;
            // 
            // wb_offMove
            // 
            this.wb_offMove.Dock = DockStyle.Fill;
            this.wb_offMove.Location = new Point(0, 0);
            this.wb_offMove.MinimumSize = new Size(20, 20);
            this.wb_offMove.Name = "wb_offMove";
            this.wb_offMove.Size = new Size(1262, 246);
            this.wb_offMove.TabIndex = 1;
            // 
            // frm_Report_OffMove
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 682);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.panel6);
            this.Name = "frm_Report_OffMove";
            this.Text = "報表-熄火移動";
            this.FormClosing += new FormClosingEventHandler(this.frm_Report_OffMove_FormClosing);
            this.Load += new EventHandler(this.frm_Report_OffMove_Load);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel_3_1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_offmove)).EndInit();
            this.panel_3_2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
