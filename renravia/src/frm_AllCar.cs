/*
 * Shows every vehicle from the shared formTool.frm_index lists in two places: as markers on a map
 * page hosted in a WebView2, and as rows in a grid, alongside a status-change message list and a
 * live-video tab. Load reads areas from the database, starts the WebView2 and fills the
 * landmark/fence picker, builds the grid, builds the right-click menu and starts the timer. The
 * timer's tick then draws every marker, plus coordinates and fences, by calling page script
 * functions. Per-vehicle data is addressed by one index shared by the frm_index lists, the grid
 * rows, showCar, carInfo and the marker ids sent to the page. The form is registered with the page
 * as a host object, so page script can call its public methods.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace renravia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frm_AllCar : Form
    {
        /// <summary>
        /// Row index last clicked in dgvALL; upList reselects this row after rebuilding the grid,
        /// if the row still exists.
        /// </summary>
        private int dgvSelectIndex;
        /// <summary>
        /// Number of coordinate entries at the start of cb_coorfen. Items at this index or later
        /// are fences, so the selection handler subtracts it to get the fence index.
        /// </summary>
        private int coordselLen;
        /// <summary>
        /// Base address of the web API, read from the Api app setting; getMapKey appends its route
        /// to it.
        /// </summary>
        private string apiUri = ConfigurationManager.AppSettings["Api"];
        /// <summary>
        /// Per-vehicle marker visibility by vehicle index. The grid's check-box column shows it,
        /// and SetMarkAll passes it to AddData.
        /// </summary>
        private List<bool> showCar = new List<bool>();
        /// <summary>
        /// Last seen two-character status per vehicle index. upList compares against it to detect
        /// changes and log them to dgv_Msg.
        /// </summary>
        private List<string> carInfo = new List<string>();
        /// <summary>
        /// Index of the vehicle the map is focused on, or -1 for none. It is set by a double-click,
        /// cleared by clearDoubleClick, and read by SetMarkAll on each redraw.
        /// </summary>
        public int iFocous = -1;
        /// <summary>
        /// Extra text passed unchanged as an argument to every AddData call.
        /// </summary>
        public string texts = "";
        private ContextMenu menu = new ContextMenu();
        /// <summary>
        /// Right-click menu items. The first opens video for the row stored in selRightDown; the
        /// second stops all video windows.
        /// </summary>
        private MenuItem menuitem1 = new MenuItem("開啟影像");
        private MenuItem menuitem2 = new MenuItem("關閉影像");
        /// <summary>
        /// Grid row under the last right-click; menuitem1_Click reads it after the menu closes.
        /// </summary>
        private int selRightDown;
        /// <summary>
        /// Last mouse-down position inside dgvALL, in grid coordinates, used to place the context
        /// menu.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Rows from the area table, kept in the same order as cb_coord's items so that one index
        /// addresses both.
        /// </summary>
        private List<AreaRow> areas = new List<AreaRow>();
        /// <summary>
        /// One area row; lat and lng are kept as raw text and parsed only when sent to the page
        /// through JsNum.
        /// </summary>
        class AreaRow
        {
            public string name { get; set; }
            public string lat { get; set; }
            public string lng { get; set; }
            public AreaRow(string name, string lat, string lng)
            {
                this.name = name;
                this.lat = lat;
                this.lng = lng;
            }
        }
        public frm_AllCar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: areas are loaded before anything else, the grid is built from current
        /// data, and only then does the timer start drawing markers. init is async and is not
        /// awaited, so upList and the rest run while the WebView2 is still starting.
        /// </summary>
        private void frm_AllCar_Load(object sender, EventArgs e)
        {
            selarea();
            init();
            upList();
            initMenu();
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The tick disables its own timer first, so the redraw runs once each time the timer
            // is enabled, not every 1500 ms.
            timer1.Enabled = false;
            SetMarkAll();
            // Coordinates are drawn only when ScratchPad.MapCoord is set; fences are always drawn.
            if (ScratchPad.MapCoord)
            {
                setCoord();
            }
            setFence();

        }
        private async void init()
        {
            // Every CoreWebView2 call below needs the environment this await creates.
            await webView21.EnsureCoreWebView2Async(null);
            webView21.CoreWebView2.Settings.IsStatusBarEnabled = false;            //状态栏
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false; //鼠标右键菜单
            webView21.Source = new Uri(ScratchPad.Directory + @"Map\index.htm");
            // The form itself is exposed to page script as webBrowserObj; the class's ComVisible
            // attribute is required for AddHostObjectToScript to accept it.
            webView21.CoreWebView2.AddHostObjectToScript("webBrowserObj", this);
            try
            {
                // With no coordinates and no fences, the picker has nothing to offer, so it is
                // hidden and left empty.
                if (formTool.frm_index.FenceName.Count == 0 && formTool.frm_index.CoordName.Count == 0)
                {
                    cb_coorfen.Visible = false;
                    return;
                }
                // ln tracks the longest name across both lists, so the picker can be sized to fit
                // it.
                int ln = 0;
                coordselLen = formTool.frm_index.CoordName.Count;
                for (int i = 0; i < formTool.frm_index.CoordName.Count; i++)
                {
                    cb_coorfen.Items.Add(formTool.frm_index.CoordName[i]);
                    if (formTool.frm_index.CoordName[i].Length > ln)
                    {
                        ln = formTool.frm_index.CoordName[i].Length;
                    }
                }
                for (int i = 0; i < formTool.frm_index.FenceName.Count; i++)
                {
                    cb_coorfen.Items.Add(formTool.frm_index.FenceName[i]);
                    if (formTool.frm_index.FenceName[i].Length > ln)
                    {
                        ln = formTool.frm_index.FenceName[i].Length;
                    }
                }
                // Width is 15 pixels per character of the longest name; for example, a longest
                // name of 8 characters gives 120 pixels.
                cb_coorfen.Width = ln * 15;
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }
        /// <summary>
        /// Sends each stored coordinate to the page as a CoordDate call, with its list index as the
        /// last argument, then calls ToMyLatLng and getmap once after all of them are queued.
        /// </summary>
        private void setCoord()
        {
            try
            {
                for (int i = 0; i < formTool.frm_index.CoordName.Count; i++)
                {
                    // Names and positions are quoted and escaped by JsStr, so text from the lists
                    // cannot break the script string.
                    webView21.ExecuteScriptAsync("CoordDate(\"1\", " + JsStr(formTool.frm_index.CoordName[i]) + ", " + JsStr(formTool.frm_index.CoordLong[i]) + ", " + JsStr(formTool.frm_index.CoordLat[i]) + ",\"Remark\",\"1\"," + i.ToString() + ")");
                }
                webView21.ExecuteScriptAsync("ToMyLatLng()");
                webView21.ExecuteScriptAsync("getmap()");
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }
        /// <summary>
        /// Each FenceLatlng entry is a flat comma-separated list of values taken in pairs. Each
        /// pair goes to addFence1 with its pair number, and addFence2 closes that fence before the
        /// next one starts.
        /// </summary>
        private void setFence()
        {
            try
            {
                for (int j = 0; j < formTool.frm_index.FenceLatlng.Count(); j++)
                {
                    string[] latlng = formTool.frm_index.FenceLatlng[j].Split(new char[] { ',' });
                    // Integer division drops an odd trailing value. For example,
                    // "25.0,121.5,25.1,121.6" gives cnt 2, calls addFence1(0,25,121.5) then
                    // addFence1(1,25.1,121.6), and then addFence2().
                    int cnt = latlng.Length / 2;
                    int l1 = 0; int l2 = 1;
                    for (int i = 0; i < cnt; i++)
                    {
                        webView21.ExecuteScriptAsync(string.Format("addFence1({0},{1},{2})", i, JsNum(latlng[l1]), JsNum(latlng[l2])));
                        l2 += 2;
                        l1 += 2;
                    }
                    webView21.ExecuteScriptAsync("addFence2()");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// This rebuilds every row from the frm_index lists, one row per vehicle by index. The grid
        /// rows, showCar and carInfo all rely on that same index order.
        /// </summary>
        public void upList()
        {
            try
            {
                // The previous refresh's row images are released before their rows go.
                foreach (DataGridViewRow row in dgvALL.Rows) { (row.Cells[1].Value as Image)?.Dispose(); }
                // carInfo and showCar are not reset here, so status history and visibility carry
                // over from the previous refresh.
                dgvALL.Rows.Clear();
                bool bfirst = false;
                // When more vehicles exist than carInfo has entries, carInfo is rebuilt as a fresh
                // baseline. No change messages are produced on that pass.
                if (carInfo.Count < formTool.frm_index.mIMEIs.Count)
                {
                    bfirst = true;
                    carInfo.Clear();
                }
                for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
                {
                    string txt = "";
                    string iconName = "";
                    // Only the first two characters of the status are compared. For example, a
                    // status of 熄火 followed by more text becomes 熄火.
                    if (formTool.frm_index.mCond[i].Length > 2)
                    {
                        txt = formTool.frm_index.mCond[i].Remove(2);
                    }
                    else
                    {
                        txt = formTool.frm_index.mCond[i];
                    }
                    if (txt == "行駛")
                    {
                        iconName = "ALL01";
                    }
                    else if (txt == "怠速" || txt == "停留")
                    {
                        iconName = "ALL02";
                    }
                    else if (txt == "超速")
                    {
                        iconName = "ALL03";
                    }
                    else if (txt == "熄火")
                    {
                        iconName = "ALL04";
                    }
                    else if (txt == "停車")
                    {
                        iconName = "ALL06";
                    }
                    else if (txt == "失聯")
                    {
                        iconName = "ALL05";
                    }
                    else
                    {
                        iconName = "ALL05";
                    }
                    if (bfirst)
                    {
                        carInfo.Add(txt);
                    }
                    else
                    {
                        if (!carInfo[i].Equals(txt))
                        {
                            // The message grid is emptied once it holds more than 10 rows, that
                            // is, when the 11th change arrives.
                            if (dgv_Msg.Rows.Count > 10)
                            {
                                dgv_Msg.Rows.Clear();
                            }
                            // A change row holds the vehicle id, its time and the full status
                            // text, and the baseline is then updated so the same change is not
                            // reported twice.
                            dgv_Msg.Rows.Add(new object[] { formTool.frm_index.mIMEIs[i], formTool.frm_index.mdate[i], formTool.frm_index.mCond[i] });
                            carInfo[i] = txt;

                        }
                    }
                    // A new Bitmap is loaded from the images folder for each row on every refresh,
                    // and released on the next. The same image fills both image columns.
                    Image img = new Bitmap(Path.Combine(Application.StartupPath, "images", iconName + ".png"));
                    // The display id shows mIMEIs alone when it equals mIMEIArray, otherwise
                    // "mIMEIs(mIMEIArray)". menuitem1_Click splits on '(' to get the first part
                    // back.
                    string stemp = formTool.frm_index.mIMEIArray[i];
                    if (formTool.frm_index.mIMEIs[i] != formTool.frm_index.mIMEIArray[i])
                    {
                        stemp = formTool.frm_index.mIMEIs[i] + "(" + formTool.frm_index.mIMEIArray[i] + ")";
                    }
                    // showCar only ever grows, so a hidden/shown choice survives refreshes as long
                    // as vehicle indexes stay put.
                    if (i + 1 > showCar.Count)
                    {
                        showCar.Add(true);
                    }
                    // The values fill columns in order: check box, two images, id, driver and
                    // phone, time, address, speed, voltage, the literal 定位 for the hidden 定位
                    // column, status, direction, hidden IMEI, longitude, latitude, satellites and
                    // temperature. The last three columns stay empty.
                    dgvALL.Rows.Add(new object[] { showCar[i], img, img, stemp, formTool.frm_index.mDrive[i] + " " + formTool.frm_index.mDriveTel[i], formTool.frm_index.mdate[i], formTool.frm_index.mAddress[i], formTool.frm_index.mSpeed[i], formTool.frm_index.mVol[i], "定位", formTool.frm_index.mCond[i], formTool.frm_index.mDir[i], formTool.frm_index.mIMEIArray[i], formTool.frm_index.mLong[i], formTool.frm_index.mLat[i], formTool.frm_index.mSatellites[i], formTool.frm_index.mTemperature[i] });
                }
                // Each AllCarMsg entry is expected as "id|time|message"; an entry with fewer than
                // three parts throws, and the exception is logged by the catch below.
                int msgcnt = formTool.frm_index.AllCarMsg.Count();
                for (int i = 0; i < msgcnt; i++)
                {
                    string[] msg = formTool.frm_index.AllCarMsg[i].Split(new char[] { '|' });
                    dgv_Msg.Rows.Add(new object[] { msg[0], msg[1], msg[2] });
                }
                if (ScratchPad.AlarmSound)
                {
                    if(formTool.frm_index.AllCarMsg.Count>0)//出現新車
                        playSound();
                }
                // Clearing the rows drops the selection, so the last clicked row is reselected if
                // it still exists.
                if (dgvALL.Rows.Count > dgvSelectIndex)
                {
                    dgvALL.CurrentCell = dgvALL.Rows[dgvSelectIndex].Cells[0];
                }
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }
        /// <summary>
        /// SoundPlayer.Play starts playback without waiting for it to finish; the wave file is read
        /// from the images folder under the startup path.
        /// </summary>
        private void playSound()
        {
            using (System.Media.SoundPlayer s = new System.Media.SoundPlayer())
            {
                s.SoundLocation = Application.StartupPath + @"\images\sound1.wav";
                s.Play();
            }
        }
        /// <summary>
        /// Redraws every marker in grid-row order, using the row index as the marker id and as the
        /// index into the frm_index lists, so it depends on upList having built one row per vehicle
        /// in list order.
        /// </summary>
        public void SetMarkAll()
        {
            try
            {
                int focousIndex = -1;
                string d = "0";
                string w = "0";
                string txt = "";
                for (int i = 0; i < dgvALL.Rows.Count; i++)
                {
                    // An unknown status or direction leaves the icon code at "0", not at the
                    // previous vehicle's code.
                    w = "0";
                    // Direct turns the compass text into "1" to "8", or "0" when the text is not
                    // recognised.
                    d = Direct(formTool.frm_index.mDir[i]);
                    if (formTool.frm_index.mCond[i].Length > 2)
                    {
                        txt = formTool.frm_index.mCond[i].Remove(2);
                    }
                    else
                    {
                        txt = formTool.frm_index.mCond[i];
                    }
                    // The icon code is a status digit followed by the direction digit: 0 for 行駛, 1
                    // for 怠速/停留, 2 for 超速, 3 for 熄火, 5 for 停車 and 4 for 失聯. For example, 超速
                    // heading 東 gives "23".
                    if (txt == "行駛")
                    {
                        if (d == "1")
                        { w = "01"; }
                        else if (d == "2")
                        { w = "02"; }
                        else if (d == "3")
                        { w = "03"; }
                        else if (d == "4")
                        { w = "04"; }
                        else if (d == "5")
                        { w = "05"; }
                        else if (d == "6")
                        { w = "06"; }
                        else if (d == "7")
                        { w = "07"; }
                        else if (d == "8")
                        { w = "08"; }
                    }
                    else if (txt == "怠速" || txt == "停留")
                    {
                        if (d == "1")
                        { w = "11"; }
                        else if (d == "2")
                        { w = "12"; }
                        else if (d == "3")
                        { w = "13"; }
                        else if (d == "4")
                        { w = "14"; }
                        else if (d == "5")
                        { w = "15"; }
                        else if (d == "6")
                        { w = "16"; }
                        else if (d == "7")
                        { w = "17"; }
                        else if (d == "8")
                        { w = "18"; }
                        // For the idle, speeding and engine-off groups, a vehicle listed in glint
                        // gets a trailing 0. For example, idle heading north becomes "110" instead
                        // of "11".
                        if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[i]))
                        {
                            w = w + "0";
                        }
                    }
                    else if (txt == "超速")
                    {
                        if (d == "1")
                        { w = "21"; }
                        else if (d == "2")
                        { w = "22"; }
                        else if (d == "3")
                        { w = "23"; }
                        else if (d == "4")
                        { w = "24"; }
                        else if (d == "5")
                        { w = "25"; }
                        else if (d == "6")
                        { w = "26"; }
                        else if (d == "7")
                        { w = "27"; }
                        else if (d == "8")
                        { w = "28"; }
                        if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[i]))
                        {
                            w = w + "0";
                        }
                    }
                    else if (txt == "熄火")
                    {
                        if (d == "1")
                        { w = "31"; }
                        else if (d == "2")
                        { w = "32"; }
                        else if (d == "3")
                        { w = "33"; }
                        else if (d == "4")
                        { w = "34"; }
                        else if (d == "5")
                        { w = "35"; }
                        else if (d == "6")
                        { w = "36"; }
                        else if (d == "7")
                        { w = "37"; }
                        else if (d == "8")
                        { w = "38"; }
                        if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[i]))
                        {
                            w = w + "0";
                        }
                    }
                    else if (txt == "停車")
                    {
                        if (d == "1")
                        { w = "51"; }
                        if (d == "2")
                        { w = "52"; }
                        if (d == "3")
                        { w = "53"; }
                        if (d == "4")
                        { w = "54"; }
                        if (d == "5")
                        { w = "55"; }
                        if (d == "6")
                        { w = "56"; }
                        if (d == "7")
                        { w = "57"; }
                        if (d == "8")
                        { w = "58"; }
                    }
                    else if (txt == "失聯")
                    {
                        if (d == "1")
                        { w = "41"; }
                        else if (d == "2")
                        { w = "42"; }
                        else if (d == "3")
                        { w = "43"; }
                        else if (d == "4")
                        { w = "44"; }
                        else if (d == "5")
                        { w = "45"; }
                        else if (d == "6")
                        { w = "46"; }
                        else if (d == "7")
                        { w = "47"; }
                        else if (d == "8")
                        { w = "48"; }
                    }
                    // w is inserted without quotes, so it reaches the script as a number literal.
                    // Only showCar's state is passed as the string "True"/"False".
                    webView21.ExecuteScriptAsync("AddData(" + JsStr(formTool.frm_index.mLat[i] + "," + formTool.frm_index.mLong[i]) + "," + JsStr(formTool.frm_index.mIMEIs[i] + " " + formTool.frm_index.mCond[i]) + "," + i.ToString() + "," + w + ",\"labels\"," + JsStr(texts) + ",\"" + showCar[i].ToString() + "\")");
                }
                // With a focused vehicle, the map is centred on its marker and mapok is set.
                // Otherwise the page's MarkStart is called and mapok is cleared.
                if (iFocous != -1)
                {
                    Application.DoEvents();
                    webView21.ExecuteScriptAsync(string.Format("Place({0})", iFocous));
                    webView21.ExecuteScriptAsync(string.Format("SetMarkStart({0})", iFocous));
                    formTool.frm_index.mapok = true;
                }
                else
                {
                    formTool.frm_index.mapok = false;
                    webView21.ExecuteScriptAsync("MarkStart()");
                }
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }
        /// <summary>
        /// Maps the eight compass texts to "1" to "8", clockwise from 北 (north); for example, 東南
        /// gives "4". Any other text, including null, gives "0".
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

        private void dgvALL_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvALL.Rows.Count == 0)
            {
                return;
            }
            string d = "";
            string txt = "";
            // The focused vehicle is taken from CurrentRow rather than from the event's row index;
            // the grid's full-row selection makes them the same row after the click.
            iFocous = dgvALL.CurrentRow.Index;
            d = Direct(formTool.frm_index.mDir[iFocous]);
            if (formTool.frm_index.mCond[iFocous].Length > 2)
            {
                txt = formTool.frm_index.mCond[iFocous].Remove(2);
            }
            else
            {
                txt = formTool.frm_index.mCond[iFocous];
            }
            // Builds the same status+direction code as SetMarkAll, but without the glint suffix.
            // An unmatched status leaves d as the bare direction digit.
            if (txt == "行駛")
            {
                if (d == "1")
                { d = "01"; }
                else if (d == "2")
                { d = "02"; }
                else if (d == "3")
                { d = "03"; }
                else if (d == "4")
                { d = "04"; }
                else if (d == "5")
                { d = "05"; }
                else if (d == "6")
                { d = "06"; }
                else if (d == "7")
                { d = "07"; }
                else if (d == "8")
                { d = "08"; }
            }
            else if (txt == "怠速" || txt == "停留")
            {
                if (d == "1")
                { d = "11"; }
                else if (d == "2")
                { d = "12"; }
                else if (d == "3")
                { d = "13"; }
                else if (d == "4")
                { d = "14"; }
                else if (d == "5")
                { d = "15"; }
                else if (d == "6")
                { d = "16"; }
                else if (d == "7")
                { d = "17"; }
                else if (d == "8")
                { d = "18"; }
            }
            else if (txt == "超速")
            {
                if (d == "1")
                { d = "21"; }
                else if (d == "2")
                { d = "22"; }
                else if (d == "3")
                { d = "23"; }
                else if (d == "4")
                { d = "24"; }
                else if (d == "5")
                { d = "25"; }
                else if (d == "6")
                { d = "26"; }
                else if (d == "7")
                { d = "27"; }
                else if (d == "8")
                { d = "28"; }
            }
            else if (txt == "熄火")
            {
                if (d == "1")
                { d = "31"; }
                else if (d == "2")
                { d = "32"; }
                else if (d == "3")
                { d = "33"; }
                else if (d == "4")
                { d = "34"; }
                else if (d == "5")
                { d = "35"; }
                else if (d == "6")
                { d = "36"; }
                else if (d == "7")
                { d = "37"; }
                else if (d == "8")
                { d = "38"; }
            }
            else if (txt == "停車")
            {
                if (d == "1")
                { d = "51"; }
                else if (d == "2")
                { d = "52"; }
                else if (d == "3")
                { d = "53"; }
                else if (d == "4")
                { d = "54"; }
                else if (d == "5")
                { d = "55"; }
                else if (d == "6")
                { d = "56"; }
                else if (d == "7")
                { d = "57"; }
                else if (d == "8")
                { d = "58"; }
            }
            else if (txt == "失聯")
            {
                if (d == "1")
                { d = "41"; }
                else if (d == "2")
                { d = "42"; }
                else if (d == "3")
                { d = "43"; }
                else if (d == "4")
                { d = "44"; }
                else if (d == "5")
                { d = "45"; }
                else if (d == "6")
                { d = "46"; }
                else if (d == "7")
                { d = "47"; }
                else if (d == "8")
                { d = "48"; }
            }
            // All markers are cleared, and only the chosen vehicle is redrawn and forced visible;
            // its index stays in iFocous, so the next SetMarkAll keeps the map centred on it.
            webView21.ExecuteScriptAsync("clearcar()");
            webView21.ExecuteScriptAsync("AddData(" + JsStr(formTool.frm_index.mLat[iFocous] + "," + formTool.frm_index.mLong[iFocous]) + "," + JsStr(formTool.frm_index.mIMEIs[iFocous] + " " + formTool.frm_index.mCond[iFocous]) + "," + iFocous.ToString() + "," + d + ",\"labels\"," + JsStr(texts) + ",\"True\")");
            webView21.ExecuteScriptAsync("setZoom(17)");

            webView21.ExecuteScriptAsync(string.Format("Place({0})", iFocous));
            webView21.ExecuteScriptAsync(string.Format("SetMarkStart({0})", iFocous));
            formTool.frm_index.mapok = true;
        }
        /// <summary>
        /// Ends the focus set by a double-click: the next SetMarkAll sees -1 and calls MarkStart
        /// instead of Place, and the map zooms back out to level 9.
        /// </summary>
        public void clearDoubleClick()
        {
            iFocous = -1;
            webView21.ExecuteScriptAsync("setZoom(9)");
            webView21.ExecuteScriptAsync("MarkStart()");
        }

        private void dgvALL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvALL.RowCount < 1)
                return;
            dgvSelectIndex = dgvALL.CurrentRow.Index;
            // The grid is ReadOnly, so the check box in column 0 is toggled here by hand. showCar is
            // kept in step so the next SetMarkAll hides or shows the marker.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)//顯示隱藏
            {
                if ((bool)dgvALL.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == true)
                {
                    showCar[e.RowIndex] = false;
                    dgvALL.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                }
                else
                {
                    showCar[e.RowIndex] = true;
                    dgvALL.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                }
            }
        }

        /// <summary>
        /// Appends one tab-separated line to a per-day file named yyyyMMdd.txt in the log folder
        /// under the startup path. Any failure, such as a missing folder, is swallowed so that
        /// logging never throws.
        /// </summary>
        private void savelog(string saveMsg)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt", true))
                {
                    sw.WriteLine(DateTime.Now.ToString() + "\t" + saveMsg);
                }
            }
            catch
            {
            }
        }

        private void frm_AllCar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This clears the shared reference held in formTool.frm_AllCar before disposing.
            formTool.frm_AllCar = null;
            base.Dispose();
        }

        /// <summary>
        /// The button's own text holds the panel state: "&gt;" while the right panel is open,
        /// "&lt;" while it is collapsed; each click flips both.
        /// </summary>
        private void btn_rightWindow_Click(object sender, EventArgs e)
        {
            if (btn_rightWindow.Text.Equals(">"))
            {
                splitContainer1.Panel2Collapsed = true;
                btn_rightWindow.Text = "<";
            }
            else if (btn_rightWindow.Text.Equals("<"))
            {
                splitContainer1.Panel2Collapsed = false;
                btn_rightWindow.Text = ">";
            }
        }
        /// <summary>
        /// Stops all nine video windows, then starts one stream per channel of the vehicle whose
        /// mIMEIs entry matches sIMEI. An unknown id gives index -1, and the lookup that follows
        /// throws inside the try, so it is only logged.
        /// </summary>
        private void playvideo(string sIMEI)
        {
            int sIMEIIndex = formTool.frm_index.mIMEIs.IndexOf(sIMEI);
            for (int x = 0; x < 9; x++)
            {
                axCMSV6OCX1.StopVideo(x);
            }
            try
            {
                string chanel = formTool.frm_index.mChn[sIMEIIndex];
                if (chanel == "0")//沒有直播影片
                {
                    return;
                }
                // The channel count picks the layout: more than 4 channels uses layout 3, and 1 to
                // 4 uses layout 2. For example, "6" gives 3 and "2" gives 2. Non-numeric text
                // throws here and is logged.
                int channelCount = int.Parse(chanel);
                if (channelCount > 4)
                {
                    axCMSV6OCX1.CtlLayout = 3;
                }
                else if (channelCount > 0)
                {
                    axCMSV6OCX1.CtlLayout = 2;
                }
                string cTel1 = formTool.frm_index.mIMEIArray[sIMEIIndex];
                for (int i = 0; i < channelCount; i++)
                {
                    // Channel i is played in window i, using the vehicle's own server address and
                    // port.
                    axCMSV6OCX1.ServerIP = formTool.frm_index.mIP[sIMEIIndex];
                    axCMSV6OCX1.ServerPort = int.Parse(formTool.frm_index.mPort[sIMEIIndex]);
                    axCMSV6OCX1.StartVideo(cTel1, i, i);//1低碼 0 高碼
                }
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }
        /// <summary>
        /// Does the same as FormClosing: it clears the shared reference and disposes the form when
        /// focus leaves it.
        /// </summary>
        private void frm_AllCar_Leave(object sender, EventArgs e)
        {
            formTool.frm_AllCar = null;
            base.Dispose();
        }
        /// <summary>
        /// Load calls this once; a second call would attach each click handler again.
        /// </summary>
        private void initMenu()
        {
            menuitem1.Click += new EventHandler(this.menuitem1_Click);
            menuitem2.Click +=new EventHandler(this.menuitem2_Click);

            menu.MenuItems.Add(menuitem1);
            menu.MenuItems.Add(menuitem2);
        }
        private void menuitem1_Click(object sender, EventArgs e)
        {
            // Takes the displayed id from column 3 of the right-clicked row and keeps only the
            // part before '('. For example, "A(B)" gives "A", which is the mIMEIs value playvideo
            // looks up. It then switches to the second tab, where the video control sits.
            playvideo(dgvALL.Rows[selRightDown].Cells[3].Value.ToString().Split(new char[] { '(' })[0]);
            tabControl1.SelectedIndex = 1;
        }
        private void selarea()
        {
            try
            {
                // A new connection is always closed, so it is opened here; the using blocks close
                // the reader, command and connection even when reading fails.
                using (SqlConnection conn = new SqlConnection(ScratchPad.sqlconnect))
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    using (SqlCommand cmd = new SqlCommand("select * from area", conn))
                    {
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            areas.Clear();
                            while (dr.Read())
                            {
                                // Columns are read by position: 1 is the name, 2 is lat and 3 is
                                // lng. areas and cb_coord are filled in the same order, so their
                                // indexes match.
                                areas.Add(
                                     new AreaRow(dr[1].ToString(),
                                     dr[2].ToString(),
                                     dr[3].ToString()
                                     ));
                                // The picker text comes from the column named name, while areas
                                // takes column 1 by position; the two are assumed to hold the same
                                // value.
                                cb_coord.Items.Add(dr["name"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                savelog(ex.ToString());
            }
        }

        private void menuitem2_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < 9; x++)
            {
                axCMSV6OCX1.StopVideo(x);
            }
        }
        private void dgvALL_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The header row (index -1) has no vehicle, so it gets no menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                selRightDown = e.RowIndex;
                // The menu opens at the point stored by dgvALL_MouseDown, relative to the grid.
                menu.Show(dgvALL, new Point(mouseX, mouseY));
            }
        }

        /// <summary>
        /// POSTs a JSON body built from "winform_Index" to the API's GetCurrentAPI route. It strips
        /// the first and last characters of the reply, for example the quotes of a JSON string, and
        /// appends the rest as the key of a maps script URL. Network errors are not caught here,
        /// and a reply shorter than two characters throws.
        /// </summary>
        public string getMapKey()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCurrentAPI");
            request.Method = "POST";
            request.ContentType = "application/json";
            RequestData<string> mdata = new RequestData<string>("winform_Index");
            string postData = JsonConvert.SerializeObject(mdata);
            byte[] data = Encoding.UTF8.GetBytes(postData);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            string ret = "";
            using (WebResponse response = request.GetResponse())
            {
                StreamReader readStream = new StreamReader(response.GetResponseStream());
                ret = readStream.ReadToEnd();
                readStream.Close();
            }
            ret = ret.Substring(1, ret.Length-2);
            ret = "https://maps.google.com/maps/api/js?key=" + ret;
            return ret;
        }
        private void dgvALL_MouseDown(object sender, MouseEventArgs e)
        {
            mouseX = e.X;
            mouseY = e.Y;
        }

        private void cb_coorfen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zoom is set before the centre, so the map moves to level 17 and then pans to the
            // chosen point.
            webView21.ExecuteScriptAsync("setZoom(17)");
            int local = cb_coorfen.SelectedIndex;
            // Selections at or after coordselLen are fences. For example, with 3 coordinates,
            // index 4 is fence 1, which is centred on its first pair with the second value passed
            // first.
            if (local > coordselLen - 1)
            {
                local -= coordselLen;
                string[] latlng = formTool.frm_index.FenceLatlng[local].Split(new char[] { ',' });
                webView21.ExecuteScriptAsync(string.Format("setLatLng({0},{1})", JsNum(latlng[1]), JsNum(latlng[0])));
            }
            else
            {
                webView21.ExecuteScriptAsync(string.Format("setLatLng({0},{1})", JsNum(formTool.frm_index.CoordLat[local]), JsNum(formTool.frm_index.CoordLong[local])));
            }
        }
        /// <summary>
        /// Turns any value into a quoted, escaped script string literal by JSON-serializing its
        /// text. For example, a"b becomes "a\"b".
        /// </summary>
        private static string JsStr(object value)
        {
            return JsonConvert.SerializeObject(Convert.ToString(value));
        }
        /// <summary>
        /// Turns a value into a number literal using invariant culture, so "121.5" stays "121.5".
        /// Text that is not a number, including "25,03", becomes NaN, which the script reads as
        /// not-a-number instead of a syntax error.
        /// </summary>
        private static string JsNum(object value)
        {
            double d;
            if (double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return d.ToString("R", CultureInfo.InvariantCulture);
            }
            return "NaN";
        }
        /// <summary>
        /// Opens, or creates on first use, the shared coordinate form. The form's insert item is
        /// clicked before setCoord receives the point, so the point is given to it after that click
        /// has run.
        /// </summary>
        public void addCoord(string lat, string lng)
        {
            if (formTool.frm_coord == null)
            {
                formTool.frm_coord = new frm_coord();
            }
            formTool.frm_coord.BringToFront();
            formTool.frm_coord.Show();
            formTool.frm_coord.tsmi_insert.PerformClick();
            formTool.frm_coord.setCoord(lat, lng);
        }
        /// <summary>
        /// Zooms to level 14 and centres the map on the chosen area's stored latitude and
        /// longitude.
        /// </summary>
        private void Cb_coord_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cb_coord.SelectedIndex;
            // Index 0 (the first area row) is ignored. Other indexes line up with areas because both
            // were filled together in selarea.
            if (index == 0) return;
            webView21.ExecuteScriptAsync("setZoom(14)");
            webView21.ExecuteScriptAsync(string.Format("setLatLng({0},{1})", JsNum(areas[index].lat), JsNum(areas[index].lng)));
        }
        /// <summary>
        /// Sets the shared mapok flag, the same flag SetMarkAll sets when a vehicle is focused;
        /// being public, it is reachable from the page through the host object.
        /// </summary>
        public void frm_all_mapok()
        {
            formTool.frm_index.mapok = true;
        }
    }
}
