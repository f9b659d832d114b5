/*
 * A Windows Forms screen for browsing and editing the current login's saved map points ("coord"
 * rows) beside a WebView2 map page. selCoord loads every row for ScratchPad.loginAdmin into
 * parallel string lists, and the navigation, search and timer handlers copy one list index into
 * the text boxes and icon radios before toMap pushes those values to the page's script. Insert,
 * update, delete and spreadsheet import write straight to SQL Server and then call selCoord again,
 * which resets the position to record 1. The page can call back into the form through the
 * "webBrowserObj" host object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Configuration;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Http;
using System.Threading;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace renravia
{
    [ComVisible(true),PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class frm_coord : Form
    {
        /// <summary>
        /// Parallel lists filled by selCoord: for the ID, Name, Long, Lat, Icon, Meter and Speed
        /// lists, index i in every one of them holds a column of the same database row, in reader
        /// order.
        /// </summary>
        List<string> list_ID = new List<string>();
        List<string> list_Name = new List<string>();
        List<string> list_Long = new List<string>();
        List<string> list_Lat= new List<string>();
        List<string> list_Address = new List<string>();
        List<string> list_Icon= new List<string>();
        List<string> list_Meter = new List<string>();
        List<string> list_Speed = new List<string>();
        /// <summary>
        /// Row count as of the last selCoord call; used as the denominator in the status text and
        /// as the guard in update and delete.
        /// </summary>
        int maxNum;
        /// <summary>
        /// One-based position of the shown record (1 means list index 0); it stays 0 until selCoord
        /// loads at least one row.
        /// </summary>
        int thisnum;
        bool gm = false;
        public frm_coord()
        {
            // Builds the controls, including timer_init with its 1000 ms interval, which selCoord
            // relies on.
            InitializeComponent();
        }
        private async void frm_coord_Load(object sender, EventArgs e)
        {
            // CoreWebView2 is null until this await completes, so the settings and host object
            // below must come after it.
            await webView21.EnsureCoreWebView2Async(null);
            webView21.CoreWebView2.Settings.IsStatusBarEnabled = false;
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            // Loads a local page from the ScratchPad directory; toMap calls that page's textDate,
            // UpMap and UpCoord functions.
            webView21.Source = new Uri(ScratchPad.Directory+"Map\\Index_Coord.htm");
            // Exposes this form to page script; host objects must be COM-visible, which the class
            // attribute provides, and public methods such as gMarker and setCoord become callable
            // from the page.
            webView21.CoreWebView2.AddHostObjectToScript("webBrowserObj", this);
            // Runs once the page is requested; when rows exist, the timer shows the first record
            // about one second later.
            selCoord();
        }
        /// <summary>
        /// Posts {"input": str} as JSON to the configured API's GetCurrentAPI endpoint and builds a
        /// script URL from the reply; a null str is sent as an empty string.
        /// </summary>
        public string getMapKey(string str)
        { 
            
                //抓Key API
                var request = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCurrentAPI");
                request.Method = "POST";
                request.ContentType = "application/json";

                var dto = new
                {
                    input = str ?? ""
                };
                var json = JsonConvert.SerializeObject(dto);
                byte[] byteArray = Encoding.UTF8.GetBytes(json);
                // The body must be written before GetResponse, which sends the request and blocks
                // until the reply arrives.
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(byteArray, 0, byteArray.Length);
                }

                string res = "";
                using (var response = request.GetResponse())
                using (var stream = new StreamReader(response.GetResponseStream()))
                {
                    res = stream.ReadToEnd();
                    stream.Close();
                }
                // Drops the first and last characters of the raw reply, for example a reply of
                // "abc" wrapped in quotes becomes abc; a reply shorter than two characters makes
                // Substring throw.
                res = res.Substring(1, res.Length - 2);
                res = "https://maps.google.com/maps/api/js?key=" + res;
                return res;
               
         }
        /// <summary>
        /// Field initializers run before the constructor, so the base address from the "Api" app
        /// setting is ready before getMapKey can be called.
        /// </summary>
        string apiUri = ConfigurationManager.AppSettings["Api"];
        private void timer_init_Tick(object sender, EventArgs e)
        {
            // Disables itself first so the first record is shown once per selCoord call, not once
            // per second.
            timer_init.Enabled = false;
            tsmi_fist_Click(null, null);
        }

        /// <summary>
        /// Reloads the lists from the database, replacing their contents, and resets the status
        /// counter; any failure is shown in a message box and may leave the lists partly filled.
        /// </summary>
        void selCoord()
        {
            try
            {
                list_ID.Clear();
                list_Name.Clear();
                list_Long.Clear();
                list_Lat.Clear();
                list_Icon.Clear();
                list_Meter.Clear();
                list_Speed.Clear();
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = ScratchPad.sqlconnect;
                    if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); };
                    // The login filter limits both browsing and search to rows owned by
                    // ScratchPad.loginAdmin.
                    string str = "select * from coord where login = @login";
                    using (SqlCommand cmd = new SqlCommand(str, conn))
                    {
                        cmd.Parameters.AddWithValue("@login", ScratchPad.loginAdmin);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                list_ID.Add(dr["id"].ToString());
                                list_Name.Add(dr["name"].ToString());
                                list_Long.Add(dr["longitude"].ToString());
                                list_Lat.Add(dr["latitude"].ToString());
                                list_Icon.Add(dr["icon"].ToString());
                                list_Meter.Add(dr["meter"].ToString());
                                list_Speed.Add(dr["speed"].ToString());
                            }
                        }
                    }
                }
                // An empty result leaves thisnum unchanged and the timer off, so the fields keep
                // whatever they last showed.
                maxNum = list_Name.Count;
                if (list_Name.Count > 0)
                {
                    toolStripStatusLabel1.Text = "資料錄： 1/" + list_Name.Count.ToString();
                    thisnum = 1;
                    // Defers showing record 1 to timer_init_Tick; this is also why update, delete,
                    // save and import all end on the first record.
                    timer_init.Enabled = true;
                }
                else
                {
                    toolStripStatusLabel1.Text = "資料錄： 0/0";
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// Shows list index 0; with no rows it returns before touching any control.
        /// </summary>
        private void tsmi_fist_Click(object sender, EventArgs e)
        {
            
            if (list_Name.Count < 1) return;
                tsmi_fist.Enabled = false;
                textBox_name.Text = list_Name[0];
                textBox_long.Text = list_Long[0];
                textBox_lat.Text = list_Lat[0];
                textbox_meter.Text = list_Meter[0];
                textBox_speed.Text = list_Speed[0];
                updel_id.Text = list_ID[0];
                // Icon codes other than "1", "2" or "3" leave whichever radio was already checked.
                if (list_Icon[0] == "1")
                {
                    radio_icon1.Checked = true;
                }
                else if (list_Icon[0] == "2")
                {
                    radio_icon2.Checked = true;
                }
                else if (list_Icon[0] == "3")
                {
                    radio_icon3.Checked = true;
                }
                toMap();
                thisnum = 1;
                toolStripStatusLabel1.Text = "資料錄： 1/" + maxNum.ToString();
                tsmi_fist.Enabled = true;
            
        }
        private void tsmi_prev_Click(object sender, EventArgs e)
        {
            // Turns the one-based position into the zero-based index of the previous row: at
            // thisnum 3 this gives index 1, the second record, and thisnum becomes 2.
            int num = (thisnum - 1) - 1;
            if (list_Name.Count < 1) return;
            // At the first record num is -1, so the click does nothing.
            if (num < 0) return;
            
                tsmi_prev.Enabled = false;
                textBox_name.Text = list_Name[num];
                textBox_long.Text = list_Long[num];
                textBox_lat.Text = list_Lat[num];
                textbox_meter.Text = list_Meter[num];
                textBox_speed.Text = list_Speed[num];
                updel_id.Text = list_ID[num];
                if (list_Icon[num] == "1")
                {
                    radio_icon1.Checked = true;
                }
                else if (list_Icon[num] == "2")
                {
                    radio_icon2.Checked = true;
                }
                else if (list_Icon[num] == "3")
                {
                    radio_icon3.Checked = true;
                }

                toMap();
                thisnum = num + 1;
                toolStripStatusLabel1.Text = "資料錄： " + thisnum.ToString () + "/" + maxNum.ToString();
                tsmi_prev.Enabled = true;
            

        }
        private void tsmi_next_Click(object sender, EventArgs e)
        {
            if (list_Name.Count < 1) return;
            // At the last record there is no next row, so the click does nothing.
            if (thisnum >= list_Name.Count) return;
            // The zero-based index of the next row equals the current one-based position: at
            // thisnum 2 of 5 this shows index 2 and sets thisnum to 3.
            int num = (thisnum - 1) + 1;
            tsmi_next.Enabled = false;
            textBox_name.Text = list_Name[num];
            textBox_long.Text = list_Long[num];
            textBox_lat.Text = list_Lat[num];
            textbox_meter.Text = list_Meter[num];
            textBox_speed.Text = list_Speed[num];
            updel_id.Text = list_ID[num];
            if (list_Icon[num] == "1")
            {
                radio_icon1.Checked = true;
            }
            else if (list_Icon[num] == "2")
            {
                radio_icon2.Checked = true;
            }
            else if (list_Icon[num] == "3")
            {
                radio_icon3.Checked = true;
            }

            toMap();
            thisnum = num + 1;
            toolStripStatusLabel1.Text = "資料錄： " + thisnum.ToString() + "/" + maxNum.ToString();
            tsmi_next.Enabled = true;
        }
        /// <summary>
        /// Receives a point from the page, trims it to a fixed number of characters and redraws the
        /// marker from the updated boxes.
        /// </summary>
        public void gMarker(string lat, string lng)
        {
            if (lat.Length > 9)
            {
                // Keeps at most nine characters, so "23.97387512" becomes "23.973875", the same
                // precision as the hint label.
                lat = lat.Substring(0,9);
            }
            if (lng.Length > 10)
            {
                // Keeps at most ten characters because longitudes here have three integer digits:
                // "120.98202433" becomes "120.982024".
                lng = lng.Substring(0, 10);
            }

            textBox_lat.Text = lat;
            textBox_long.Text = lng;
            gm = true;
            toMap();
        }
        private void tsmi_last_Click(object sender, EventArgs e)
        {
            if (list_Name.Count < 1) return;
            tsmi_last.Enabled = false;
            // Index of the final row; thisnum is then set to maxNum, which matches it as long as
            // no reload has run since.
            int num = (list_Name.Count - 1);

            textBox_name.Text = list_Name[num];
            textBox_long.Text = list_Long[num];
            textBox_lat.Text = list_Lat[num];
            textbox_meter.Text = list_Meter[num];
            textBox_speed.Text = list_Speed[num];
            updel_id.Text = list_ID[num];
            if (list_Icon[num] == "1")
            {
                radio_icon1.Checked = true;
            }
            else if (list_Icon[num] == "2")
            {
                radio_icon2.Checked = true;
            }
            else if (list_Icon[num] == "3")
            {
                radio_icon3.Checked = true;
            }

            toMap();
            thisnum = maxNum;
            toolStripStatusLabel1.Text = "資料錄： " + (maxNum).ToString() + "/" + maxNum.ToString();
            tsmi_last.Enabled = true;
        }
        /// <summary>
        /// Sends the current name, latitude, longitude and selected icon to the page and asks it to
        /// redraw; it reads the text boxes, not the lists, so unsaved edits are drawn too.
        /// </summary>
        void toMap() { 
            // Falls back to icon "1" if no radio is checked.
            string icon = "1";
            if(radio_icon1.Checked){icon="1";}
            else if(radio_icon2.Checked){icon="2";}
            else if(radio_icon3.Checked){icon="3";}
            // JsonConvert.ToString quotes and escapes each value, so a name containing quotes or
            // backslashes still forms a valid script string literal.
            webView21.ExecuteScriptAsync("textDate(\"" + "0" + "\"," + JsonConvert.ToString(textBox_name.Text) + "," + JsonConvert.ToString(textBox_lat.Text) + "," + JsonConvert.ToString(textBox_long.Text) + ",\"\",\"" + icon + "\")");
            // The returned tasks are not awaited, so toMap returns before the scripts finish and
            // any script error is not seen here.
            webView21.ExecuteScriptAsync("UpMap()");

                webView21.ExecuteScriptAsync("UpCoord()");
            
        }
        private void button_map_Click(object sender, EventArgs e)
        {
            button_map.Enabled = false;
            // Redraws only when both coordinates are filled, so the page is never sent an empty
            // position from this button.
            if (textBox_lat.Text != "" && textBox_long.Text != "")
            {
                toMap();
            }
            button_map.Enabled = true;
        }
        private void button_latlng_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox_address.Text == "") return;
                button_latlng.Enabled = false;
                // The result is split on commas with the longitude first and the latitude second;
                // a result without a comma throws IndexOutOfRange, which the catch below reports.
                string ss = GetAddress.addresstolat(textBox_address.Text);
                textBox_long.Text = (ss.Split(','))[0];
                textBox_lat.Text = (ss.Split(','))[1];
                // Reuses the map button handler so the same empty-coordinate check applies.
                button_map_Click(null, null);
                button_latlng.Enabled = true;
            }
            catch (Exception ex) { button_latlng.Enabled = true; MessageBox.Show(ex.ToString()); }
        }
        private void tsmi_import_Click(object sender, EventArgs e)
        {
            textbox_file.Text = "";
            // Places the panel relative to the form held in formTool.frm_coord; for a 748 by 470
            // form that is (748/3 - 228, 470/4) = (21, 117) with integer division.
            panel_inport.Location = new Point(formTool.frm_coord.Width / 3 - 228, formTool.frm_coord.Height / 4);
            panel_inport.Visible = true;
        }

        private void btn_selfile_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "xlsx|*.xlsx|xls|*.xls";

                // The dialog result is ignored; on cancel FileName is an empty string, so the path
                // box is cleared.
                openFileDialog.ShowDialog();

                textbox_file.Text = openFileDialog.FileName;
            }
        }
        private void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                btn_selfile.Enabled = false;
                label_importRun.Visible = true;
                // Lets the "importing" label paint before ImportExc blocks the UI thread for the
                // whole import.
                Application.DoEvents();
                // Any exception, including a missing column or an unreadable file, is caught below
                // and leaves the panel open without reloading the lists.
                ImportExc();
                btn_selfile.Enabled = true;
                label_importRun.Visible = false;
            }
            catch (Exception ex) { btn_selfile.Enabled = true; label_importRun.Visible = false; MessageBox.Show("匯入失敗" + ex.ToString()); }
        }
        /// <summary>
        /// Reads each table the Excel provider reports in the chosen workbook and inserts one coord
        /// row per complete spreadsheet row.
        /// </summary>
        void ImportExc()
        {
            // HDR=YES treats the first row of each sheet as column names, and IMEX=1 reads
            // mixed-type columns as text.
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + textbox_file.Text + @";Extended Properties='Excel 12.0 Xml;HDR=YES;IMEX=1'";
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                conn.Open();
                // Every entry in the schema table is queried, so each sheet in the workbook is
                // imported in turn.
                DataTable dtSheet = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                string sheetName = "";
                foreach (DataRow dr in dtSheet.Rows)
                {
                    sheetName = (string)dr["TABLE_NAME"];
                    using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(" SELECT * FROM [" + sheetName + "]", conn))
                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader())
                    {
                        while (odr.Read())
                        {
                            // Columns are looked up by header name; a sheet lacking any of these
                            // five headers throws and ends the import.
                            string tname = odr["地標名稱"].ToString().Trim();
                            string tlongitude = odr["經度"].ToString().Trim();
                            string tlatitude = odr["緯度"].ToString().Trim();
                            string tremark = odr["註解"].ToString().Trim();
                            string ticon = odr["圖示"].ToString().Trim();
                            // Rows missing a name, longitude, latitude or icon are skipped; an
                            // empty remark is allowed.
                            if (tname != "" && tlongitude != "" && tlatitude != "" && ticon != "")
                            {
                                string str = "insert into Coord(name,longitude,latitude,remark,meter,login,icon)values(@A1,@A2,@A3,@A4,@A5,@A6,@A7)";
                                // Each inserted row opens and closes its own SQL connection while
                                // the OLE DB reader stays open.
                                using (SqlConnection conn2 = new SqlConnection())
                                {
                                    conn2.ConnectionString = ScratchPad.sqlconnect;
                                    if (conn2.State == System.Data.ConnectionState.Closed) { conn2.Open(); };
                                    using (SqlCommand cmd2 = new SqlCommand(str, conn2))
                                    {

                                        cmd2.Parameters.AddWithValue("A1", tname);
                                        cmd2.Parameters.AddWithValue("A2", tlongitude);
                                        cmd2.Parameters.AddWithValue("A3", tlatitude);
                                        cmd2.Parameters.AddWithValue("A4", tremark);
                                        // Imported rows get a fixed range of "500" and no speed
                                        // value.
                                        cmd2.Parameters.AddWithValue("A5", "500");
                                        cmd2.Parameters.AddWithValue("A6", ScratchPad.loginAdmin);
                                        cmd2.Parameters.AddWithValue("A7", ticon);
                                        cmd2.ExecuteNonQuery();
                                    }
                                }
                            }
                            Thread.Sleep(1000);
                        }
                    }

                }
            }
            // Reached only when every sheet was read without an exception; the reload then shows
            // record 1.
            MessageBox.Show("匯入成功");
            panel_inport.Visible = false;
            selCoord();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            panel_inport.Visible = false;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txt_search.Text = "";
            // Uses the same placement formula as the import panel.
            panel_search.Location = new Point(formTool.frm_coord.Width / 3 - 228, formTool.frm_coord.Height / 4);
            panel_search.Visible = true;
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            btn_search.Enabled = false;
            bool found = false;
            for (int j = 0; j < list_Name.Count; j++)
            {
                // String.Contains is an ordinal, case-sensitive match and the first match in list
                // order wins; an empty search text matches the first record.
                if (list_Name[j].Contains(txt_search.Text))
                {

                    textBox_name.Text = list_Name[j];
                    textBox_long.Text = list_Long[j];
                    textBox_lat.Text = list_Lat[j];
                    textbox_meter.Text = list_Meter[j];
                    textBox_speed.Text = list_Speed[j];
                    updel_id.Text = list_ID[j];
                    if (list_Icon[j] == "1")
                    {
                        radio_icon1.Checked = true;
                    }
                    else if (list_Icon[j] == "2")
                    {
                        radio_icon2.Checked = true;
                    }
                    else if (list_Icon[j] == "3")
                    {
                        radio_icon3.Checked = true;
                    }

                    toMap();
                    thisnum = j + 1;
                    toolStripStatusLabel1.Text = "資料錄： " + thisnum.ToString() + "/" + maxNum.ToString();
                    found = true;
                    break;
                }
            }
            // On no match the panel stays open with the error label shown so the user can try
            // again.
            if (!found) { label_searchError.Visible = true; } else { panel_search.Visible = false; label_searchError.Visible = false; }
            btn_search.Enabled = true;
        }
        private void btn_searchExit_Click(object sender, EventArgs e)
        {
            panel_search.Visible = false;
        }

        /// <summary>
        /// Inserts the edited fields as a new row owned by ScratchPad.loginAdmin after checking
        /// that they are filled and numeric.
        /// </summary>
        private void tsmi_save_Click(object sender, EventArgs e)
        {
            if (textBox_name.Text == "" || textBox_lat.Text == "" || textBox_long.Text == ""  || textbox_meter.Text == "" || textBox_speed.Text == "") 
            {
                MessageBox.Show("請確認名稱、東經、北緯、範圍、限速有輸入資料");
                return;
            }
            double lat = 0;
            // Both coordinates are only parse-checked with the current culture; the stored values
            // are the trimmed text, not the parsed numbers.
            bool isNumeric = double.TryParse(textBox_lat.Text, System.Globalization.NumberStyles.Any, null, out lat);
            if (!isNumeric) { return; }
            isNumeric = double.TryParse(textBox_long.Text, System.Globalization.NumberStyles.Any, null, out lat);
            if (!isNumeric) { return; }
            int cb = 0;
            // NumberStyles.Any lets int.TryParse accept "5.0" but not "5.5"; a failed check
            // returns without any message.
            isNumeric = int.TryParse(textbox_meter.Text, System.Globalization.NumberStyles.Any, null, out cb);
            if (!isNumeric) { return; }
            isNumeric = int.TryParse(textBox_speed.Text, System.Globalization.NumberStyles.Any, null, out cb);
            if (!isNumeric) { return; }
            tsmi_save.Enabled = false;
            try
            {

                string icon = "1";
                // Icon defaults to "1", the radio the designer checks initially.
                if (radio_icon2.Checked) { icon = "2"; } else if (radio_icon3.Checked) { icon = "3"; }

                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = ScratchPad.sqlconnect;
                    if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); };
                    string str = "insert into coord(name,longitude,latitude,remark,icon,meter,login,speed)values(@A1,@A2,@A3,@A4,@A5,@A6,@A7,@A8)";
                    using (SqlCommand cmd = new SqlCommand(str, conn))
                    {
                        cmd.Parameters.AddWithValue("@A1", textBox_name.Text.Trim());
                        cmd.Parameters.AddWithValue("@A2", textBox_long.Text.Trim());
                        cmd.Parameters.AddWithValue("@A3", textBox_lat.Text.Trim());
                        // The address box is stored in the remark column.
                        cmd.Parameters.AddWithValue("@A4", textBox_address.Text.Trim());
                        cmd.Parameters.AddWithValue("@A5", icon);
                        cmd.Parameters.AddWithValue("@A6", textbox_meter.Text.Trim());
                        cmd.Parameters.AddWithValue("@A7", ScratchPad.loginAdmin);
                        cmd.Parameters.AddWithValue("@A8", textBox_speed.Text.Trim());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // A failed insert keeps the fields, so the user can correct them and save again.
            catch (Exception ex) { MessageBox.Show(ex.ToString()); tsmi_save.Enabled = true; return; }
            // The fields are cleared only after a successful insert; the menu items still reflect
            // insert mode until the clear item is used.
            textBox_address.Text = "";
            textBox_lat.Text = "";
            textBox_long.Text = "";
            textBox_name.Text = "";
            textbox_meter.Text = "";
            textBox_speed.Text = "";

            MessageBox.Show("新增成功");
            tsmi_save.Enabled = true;
            // Reloads the lists so the new row can be browsed and found, and the counter is right.
            selCoord();
        }
        /// <summary>
        /// Leaves insert mode and restores the edit and delete items; with rows present it shows
        /// record 1, otherwise it blanks the fields.
        /// </summary>
        private void tsmi_clear_Click(object sender, EventArgs e)
        {
            tsmi_clear.Enabled = false;
            tsmi_save.Enabled = false;
            tsmi_insert.Enabled = true;
            tsmi_update.Enabled = true;
            tsmi_del.Enabled = true;
            if (list_Name.Count > 0) { tsmi_fist_Click(null, null); return; }
            textBox_address.Text = "";
            textBox_lat.Text = "";
            textBox_long.Text = "";
            textBox_name.Text = "";
            textbox_meter.Text = "";
            textBox_speed.Text = "";
            radio_icon1.Checked = true;
        }
        /// <summary>
        /// Enters insert mode: only save and clear stay usable, and the fields are blanked for a
        /// new entry with icon 1 selected.
        /// </summary>
        private void tsmi_insert_Click(object sender, EventArgs e)
        {
            tsmi_save.Enabled = true;
            tsmi_clear.Enabled = true;
            tsmi_insert.Enabled = false;
            tsmi_update.Enabled = false;
            tsmi_del.Enabled = false;
            textBox_address.Text = "";
            textBox_lat.Text = "";
            textBox_long.Text = "";
            textBox_name.Text = "";
            textbox_meter.Text = "";
            textBox_speed.Text = "";
            radio_icon1.Checked = true;
        }
        /// <summary>
        /// Overwrites the row whose id is in the hidden updel_id label, the last record shown by
        /// navigation or search, with the current field values.
        /// </summary>
        private void tsmi_update_Click(object sender, EventArgs e)
        {
            if (textBox_lat.Text == "" || textBox_long.Text == "" || textBox_name.Text == ""  || textbox_meter.Text == "" || textBox_speed.Text == "") return;
            if (MessageBox.Show("確定修改當前資料？", "訊息視窗", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;
            tsmi_update.Enabled = false;
            // With no loaded rows there is no shown id, so the update is skipped but the menu item
            // is re-enabled.
            if (maxNum > 0)
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection())
                    {
                        conn.ConnectionString = ScratchPad.sqlconnect;
                        if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); };
                        string str = "Update coord set name=@A1,longitude=@A2,latitude=@A3,remark=@A4,icon=@A5,meter=@A6,speed=@A7 where id=@S1";
                        using (SqlCommand cmd = new SqlCommand(str, conn))
                        {
                            string icon = "1";
                            if (radio_icon1.Checked) { icon = "1"; }
                            else if (radio_icon2.Checked) { icon = "2"; }
                            else if (radio_icon3.Checked) { icon = "3"; }
                            cmd.Parameters.AddWithValue("@A1", textBox_name.Text.Trim());
                            cmd.Parameters.AddWithValue("@A2", textBox_long.Text.Trim());
                            cmd.Parameters.AddWithValue("@A3", textBox_lat.Text.Trim());
                            cmd.Parameters.AddWithValue("@A4", textBox_address.Text.Trim());
                            cmd.Parameters.AddWithValue("@A5", icon);
                            cmd.Parameters.AddWithValue("@A6", textbox_meter.Text.Trim());
                            cmd.Parameters.AddWithValue("@A7", textBox_speed.Text.Trim());
                            cmd.Parameters.AddWithValue("@S1", updel_id.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    MessageBox.Show("修改成功");
                    // The reload moves the position back to record 1, not the edited row.
                    selCoord();
                }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }
            tsmi_update.Enabled = true; ;
        }
        /// <summary>
        /// Deletes the row whose id is in updel_id after the same field check and a confirmation.
        /// </summary>
        private void tsmi_del_Click(object sender, EventArgs e)
        {
            if (textBox_lat.Text == "" || textBox_long.Text == "" || textBox_name.Text == ""  || textbox_meter.Text == "" || textBox_speed.Text == "") return;
            if (MessageBox.Show("確定刪除當前資料？", "訊息視窗", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;
            tsmi_del.Enabled = false;
            if (maxNum > 0)
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection())
                    {
                        conn.ConnectionString = ScratchPad.sqlconnect;
                        if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); };
                        string str = "delete from coord where id =@S1";
                        using (SqlCommand cmd = new SqlCommand(str, conn))
                        {
                            cmd.Parameters.Add("@S1", updel_id.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    MessageBox.Show("刪除成功");
                    // The reload recomputes maxNum and returns to record 1.
                    selCoord();
                }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }
            tsmi_del.Enabled = true;
        }
        /// <summary>
        /// Fills the coordinate boxes from a caller, such as the page through the host object,
        /// without redrawing the map, unlike gMarker.
        /// </summary>
        public void setCoord(string lat,string lng) {
            textBox_lat.Text = lat;
            textBox_long.Text = lng;
        }
        private void tsmi_Exit_Click(object sender, EventArgs e)
        {
            // Clears the shared reference before disposing, so the placement code's
            // formTool.frm_coord no longer points at this form; the designer hides the control
            // box, leaving this item as the form's close path.
            formTool.frm_coord = null;
            Dispose();
        }
    }
}
