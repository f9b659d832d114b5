/*
 * Shows up to sixteen map views at once, each an embedded WebView2 page, and fills their selectors
 * from a SQL query. On load the form reads saved settings, ties the numbered panels, text boxes,
 * labels and WebView2 controls to index arrays, starts each map page, and fills the split, zoom
 * and group selectors. A one-shot init timer then starts the rotation timer and sends saved
 * coordinates and fences to the pages. Each page gets this form as a host object, so page script
 * can call its public methods, such as getMapKey and mapok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using AxCMSV6OCXLib;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Panel = System.Windows.Forms.Panel;

namespace renravia
{
    //for web
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class frm_moreCar : Form
    {
        /// <summary>
        /// Base address for getMapKey, which posts to apiUri + "/GetCurrentAPI".
        /// </summary>
        string apiUri = ConfigurationManager.AppSettings["Api"];
        private bool rdLog = false;
        private bool loadOK = false;
        private int sizeH;
        private int sizeW;
        string[] web;
        private int pageNum;

        List<ComboBox> list_Combobox = new List<ComboBox>();

        public bool frmNewOpen = true;
        public int MaxPage = 0;
        public int Page = 1;
        public bool upDown;
        string[] carRecord = new string[500];
        /// <summary>
        /// These arrays hold 21 slots so that index n holds the control numbered n (1..20);
        /// webview2, txt_area and lbl_map_t leave slot 0 null.
        /// </summary>
        public WebView2[] webview2 = new WebView2[21];
        public Panel[] wb_panel = new Panel[21];
        public TextBox[] txt_area = new TextBox[21];
        Label[] lbl_map_t = new Label[21];
        public string texts = "";
        public string setzoom = "16";
        int thsleep = 10;

        public System.Windows.Forms.Panel panel37;

        /// <summary>
        /// The form opens maximized; all other setup waits for the Load event.
        /// </summary>
        public frm_moreCar()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The order matters: selSet and createArray must fill the settings and arrays that later
        /// steps index. setIniAsync is not awaited, so the lines after it run once it first awaits
        /// a WebView2; with "Map2" there is no await, so the whole method, SQL query included, runs
        /// first. loadOK is set only after setup, which stops Resize from relaying out half-built
        /// views.
        /// </summary>
        private void frm_moreCar_Load(object sender, EventArgs e)
        {
            // Sized to the IMEI count plus 20; createArray fills it, e.g. 3 IMEIs give 23 entries:
            // "0","1","2", then twenty "0".
            web = new string[formTool.frm_index.mIMEIs.Count + 20];
            selSet();
            createArray();
            setIniAsync();
            UpPage();
            comBoxClear();
            comBoxUP();

            timer_init.Enabled = true;
            loadOK = true;
            setList();
        }

        /// <summary>
        /// Writes per-user Internet Explorer FeatureControl values keyed by this process's
        /// executable name, which set the IE rendering mode for this app. It throws outside runtime
        /// so that designer loading does not write the registry.
        /// </summary>
        public static void SetFeatures(UInt32 ieMode)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
                throw new ApplicationException();
            string appname = System.IO.Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            string featureControlRegKey = "HKEY_CURRENT_USER\\Software\\Microsoft\\Internet Explorer\\Main\\" + "FeatureControl\\";

            Registry.SetValue(featureControlRegKey + "FEATURE_BROWSER_EMULATION", appname, ieMode, RegistryValueKind.DWord);
            Registry.SetValue(featureControlRegKey + "FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION", appname, 1, RegistryValueKind.DWord);
        }

        private void setCoord()
        {
            try
            {
                // Coordinates are pushed only when the map setting is "Map0"; other settings leave
                // the pages untouched.
                if (ScratchPad.setMAP == "Map0")
                {
                    // Starts at 1 because slot 0 is never assigned. Only views 1..16 are
                    // initialised by setIniAsync, so views 17..20 get no script calls.
                    for (int i = 1; i < 17; i++)
                    {
                        // Each page is cleared before the points are re-added, so repeated calls
                        // do not stack duplicate points.
                        webview2[i].ExecuteScriptAsync("ClsData()");
                    }
                    // Coordinate-major loop: N coordinates send N×16 CoordDate calls, and each
                    // call passes the index i.
                    for (int i = 0; i < formTool.frm_index.CoordName.Count; i++)
                    {
                        for (int t = 1; t < 17; t++)
                        {
                            // Names are escaped, so a quote or a backslash in a name stays inside
                            // its string literal.
                            webview2[t].ExecuteScriptAsync("CoordDate(\"" + 1 + "\",\"" + EscapeJs(formTool.frm_index.CoordName[i]) + "\",\"" + formTool.frm_index.CoordLong[i] + "\",\"" + formTool.frm_index.CoordLat[i] + "\",\"" + "Remark" + "\",\"" + 1 + "\"," + i + ")");
                        }
                    }
                    // Runs only after every CoordDate call has been issued, so each page has the
                    // full point set when ToMyLatLng and getmap are called.
                    for (int t = 1; t < 17; t++)
                    {
                        webview2[t].ExecuteScriptAsync("ToMyLatLng()");
                        webview2[t].ExecuteScriptAsync("getmap()");
                   }

                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; a failure part-way leaves some pages with a partial
                // point set.
                savelog(ex.ToString());
            }
        }

        /// <summary>
        /// List position k holds the selector for view k+1, so cb_list_car1 sits at index 0.
        /// </summary>
        private void setList()
        {
            list_Combobox.Add(cb_list_car1);
            list_Combobox.Add(cb_list_car2);
            list_Combobox.Add(cb_list_car3);
            list_Combobox.Add(cb_list_car4);

            list_Combobox.Add(cb_list_car5);
            list_Combobox.Add(cb_list_car6);
            list_Combobox.Add(cb_list_car7);
            list_Combobox.Add(cb_list_car8);

            list_Combobox.Add(cb_list_car9);
            list_Combobox.Add(cb_list_car10);
            list_Combobox.Add(cb_list_car11);
            list_Combobox.Add(cb_list_car12);

            list_Combobox.Add(cb_list_car13);
            list_Combobox.Add(cb_list_car14);
            list_Combobox.Add(cb_list_car15);
            list_Combobox.Add(cb_list_car16);
        }

        private void frm_moreCar_Resize(object sender, EventArgs e)
        {
            // Resizes at these widths are ignored.
            if (this.Width == 136 || this.Width < 200) { return; }
            if (loadOK)
            {
                // A relayout happens only when width or height differs from the stored sizeH/sizeW
                // by more than 10 px, which skips small jitter during a drag.
                if (Math.Abs(sizeH - this.Height) > 10 || Math.Abs(sizeW - this.Width) > 10)
                {
                    CarsMap();
                }
            }
        }

        private void timer_init_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this handler run once per enable; Load enables it
            // after setup.
            timer_init.Enabled = false;
            upRotate();
            if (ScratchPad.MapCoord)
            {
                setCoord();
            }
            if (ScratchPad.MapFence)
            {
                setFence();
            }

            // frmNewOpen stays true until the first tick has run.
            frmNewOpen = false;
        }

        public void upRotate()
        {
            if (ScratchPad.revolve)
            {
                // Appending "000" turns seconds into the timer's milliseconds, e.g. 5 becomes
                // "5000" = 5000 ms.
                timer_rotate.Interval = int.Parse((ScratchPad.revolveTime.ToString() + "000"));
                timer_rotate.Enabled = true;
            }
            else
            {
                timer_rotate.Enabled = false;
            }
        }

        private void frm_moreCar_Activated(object sender, EventArgs e)
        {
        }

        private void selSet()
        {
            try
            {
                // Only the first line is read; splitting it by commas replaces the 500-slot array
                // with one of exactly that many entries.
                if (File.Exists(Application.StartupPath + "\\Set\\more_record.ini"))
                {
                    string[] textstemp = File.ReadAllLines(Application.StartupPath + "\\Set\\more_record.ini");
                    carRecord = textstemp[0].Split(',');
                    rdLog = true;
                }

                if (File.Exists(Application.StartupPath + "\\Set\\MoreWindow.ini"))
                {
                    string[] textstemp = File.ReadAllLines(Application.StartupPath + "\\Set\\MoreWindow.ini");
                    // int.Parse throws on a non-numeric first line; the catch below shows it, and
                    // MapType keeps its prior value.
                    ScratchPad.MapType = int.Parse(textstemp[0]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void createArray()
        {
            try
            {
                // Slot 0 of wb_panel is the container panel, unlike the other arrays, which start
                // at 1.
                wb_panel[0] = Pnl_MoreCar_;
                wb_panel[1] = pnl_map_01;
                wb_panel[2] = pnl_map_02;
                wb_panel[3] = pnl_map_03;
                wb_panel[4] = pnl_map_04;

                wb_panel[5] = pnl_map_05;
                wb_panel[6] = pnl_map_06;
                wb_panel[7] = pnl_map_07;
                wb_panel[8] = pnl_map_08;

                wb_panel[9] = pnl_map_09;
                wb_panel[10] = pnl_map_10;
                wb_panel[11] = pnl_map_11;
                wb_panel[12] = pnl_map_12;

                wb_panel[13] = pnl_map_13;
                wb_panel[14] = pnl_map_14;
                wb_panel[15] = pnl_map_15;
                wb_panel[16] = pnl_map_16;

                wb_panel[17] = pnl_map_17;
                wb_panel[18] = pnl_map_18;
                wb_panel[19] = pnl_map_19;
                wb_panel[20] = pnl_map_20;

                txt_area[1] = txt_Area_01;
                txt_area[2] = txt_Area_02;
                txt_area[3] = txt_Area_03;
                txt_area[4] = txt_Area_04;

                txt_area[5] = txt_Area_05;
                txt_area[6] = txt_Area_06;
                txt_area[7] = txt_Area_07;
                txt_area[8] = txt_Area_08;

                txt_area[9] = txt_Area_09;
                txt_area[10] = txt_Area_10;
                txt_area[11] = txt_Area_11;
                txt_area[12] = txt_Area_12;

                txt_area[13] = txt_Area_13;
                txt_area[14] = txt_Area_14;
                txt_area[15] = txt_Area_15;
                txt_area[16] = txt_Area_16;

                txt_area[17] = txt_Area_17;
                txt_area[18] = txt_Area_18;
                txt_area[19] = txt_Area_19;
                txt_area[20] = txt_Area_20;

                lbl_map_t[1] = lbl_map_t1;
                lbl_map_t[2] = lbl_map_t2;
                lbl_map_t[3] = lbl_map_t3;
                lbl_map_t[4] = lbl_map_t4;

                lbl_map_t[5] = lbl_map_t5;
                lbl_map_t[6] = lbl_map_t6;
                lbl_map_t[7] = lbl_map_t7;
                lbl_map_t[8] = lbl_map_t8;

                lbl_map_t[9] = lbl_map_t9;
                lbl_map_t[10] = lbl_map_t10;
                lbl_map_t[11] = lbl_map_t11;
                lbl_map_t[12] = lbl_map_t12;

                lbl_map_t[13] = lbl_map_t13;
                lbl_map_t[14] = lbl_map_t14;
                lbl_map_t[15] = lbl_map_t15;
                lbl_map_t[16] = lbl_map_t16;

                lbl_map_t[17] = lbl_map_t17;
                lbl_map_t[18] = lbl_map_t18;
                lbl_map_t[19] = lbl_map_t19;
                lbl_map_t[20] = lbl_map_t20;

                webview2[1] = webView2_01;
                webview2[2] = webView2_02;
                webview2[3] = webView2_03;
                webview2[4] = webView2_04;

                webview2[5] = webView2_05;
                webview2[6] = webView2_06;
                webview2[7] = webView2_07;
                webview2[8] = webView2_08;

                webview2[9] = webView2_09;
                webview2[10] = webView2_10;
                webview2[11] = webView2_11;
                webview2[12] = webView2_12;

                webview2[13] = webView2_13;
                webview2[14] = webView2_14;
                webview2[15] = webView2_15;
                webview2[16] = webView2_16;

                webview2[17] = webView2_17;
                webview2[18] = webView2_18;
                webview2[19] = webView2_19;
                webview2[20] = webView2_20;

                // Each entry below the IMEI count holds its own index as text; the 20 spare
                // entries hold "0".
                for (int i = 0; i < web.Length; i++)
                {
                    if (i > formTool.frm_index.mIMEIs.Count - 1)
                    {
                        web[i] = "0";
                    }
                    else
                    {
                        web[i] = i.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        private async Task setIniAsync()
        {
            try
            {
                // Text shows a prompt until an item is picked; the item order gives the layouts 1,
                // 2, 4, 6, 9, 12 and 16.
                cb_GPS_Window.Text = "視窗分割數";
                cb_GPS_Window.Items.Add("1x1 (1切割)");
                cb_GPS_Window.Items.Add("2x1 (2切割)");
                cb_GPS_Window.Items.Add("2x2 (4切割)");
                cb_GPS_Window.Items.Add("3x2 (6切割)");
                cb_GPS_Window.Items.Add("3x3 (9切割)");
                cb_GPS_Window.Items.Add("4x3 (12切割)");
                cb_GPS_Window.Items.Add("4x4 (16切割)");

                // Items run from the widest scale to the narrowest.
                cb_gps_zoom.Text = "地圖比例尺";
                cb_gps_zoom.Items.Add("10公里");
                cb_gps_zoom.Items.Add("5公里");
                cb_gps_zoom.Items.Add("2公里");
                cb_gps_zoom.Items.Add("1公里");
                cb_gps_zoom.Items.Add("500公尺");
                cb_gps_zoom.Items.Add("200公尺");
                cb_gps_zoom.Items.Add("100公尺");
                cb_gps_zoom.Items.Add("50公尺");

                for (int i = 1; i < 17; i++)
                {
                    if (ScratchPad.setMAP != "Map2")
                    {
                        // CoreWebView2 is null until this await completes, so the settings and
                        // host object below must come after it.
                        await webview2[i].EnsureCoreWebView2Async(null);
                        webview2[i].CoreWebView2.Settings.IsStatusBarEnabled = false;
                        webview2[i].CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                        // Every view loads the same local page under ScratchPad.Directory.
                        webview2[i].Source = new Uri(ScratchPad.Directory + "Map\\Index_map.htm");
                        // Exposes this form to page script as "webBrowserObj"; WebView2 needs a
                        // host object to be COM-visible, which is why the class is marked
                        // ComVisible.
                        webview2[i].CoreWebView2.AddHostObjectToScript("webBrowserObj", this);
                    }
                }

                using (SqlConnection con = new SqlConnection())
                {
                    con.ConnectionString = ScratchPad.sqlconnect;
                    // The single parameter A1 is matched against three columns, so rows where the
                    // user is LoginUser, account or mainAccount all count; sorting by carGroup
                    // keeps the group list in order.
                    string sqlstr = "select carGroup,IMEI,NAME from Web_ALLGPS where LoginUser=@A1 or account=@A1 or mainAccount=@A1 order by carGroup";
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    using (SqlCommand cmd = new SqlCommand(sqlstr, con))
                    {
                        cmd.Parameters.AddWithValue("A1", ScratchPad.loginUser);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                cb_group.Text = "群組排列";
                                // Each group name is added once, even when many vehicles share it.
                                if (!cb_group.Items.Contains(reader[0].ToString()))
                                {
                                    cb_group.Items.Add(reader[0].ToString());
                                }
                            }
                            // The group selector stays hidden when the query returns no rows.
                            if (cb_group.Items.Count > 0)
                            {
                                cb_group.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Posts num as JSON wrapped in RequestData; null is sent as an empty string. The call is
        /// synchronous and blocks the caller until the response arrives.
        /// </summary>
        public string getMapKey(string num)
        {
            var request = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCurrentAPI");

            request.Method = "POST";
            request.ContentType = "application/json";

            var api = new RequestData<string>(num??"");
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(api);
            var data = Encoding.UTF8.GetBytes(json);

            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            var response = "";
            using (WebResponse wsp = request.GetResponse())
            {
                // The reader is created outside a using block, so Close is what frees it here.
                StreamReader srd = new StreamReader(wsp.GetResponseStream());
                response = srd.ReadToEnd();
                srd.Close();
            }

            // Drops the first and last characters of the body, e.g. a JSON string "abc" in quotes
            // becomes abc; a body shorter than 2 characters makes Substring throw.
            response = response.Substring(1, response.Length - 2);

            // The trimmed body becomes the key query value of the Google Maps JavaScript API
            // script address.
            response = @"https://maps.google.com/maps/api/js?key=" + response;

            return response;
        }

        /// <summary>
        /// Public, so page script can reach it through the webBrowserObj host object; it turns on
        /// the main form's timer_selGPS.
        /// </summary>
        public void mapok()
        {
            formTool.frm_index.timer_selGPS.Enabled = true;
        }
    }
}
