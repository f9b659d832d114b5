/*
 * Shows one vehicle's position on a map page hosted in WebView2, with a plate picker and a status
 * line underneath. On load it fills the control arrays, starts WebView2 on a local HTML page,
 * sizes the map panel and fills the combo box from formTool.frm_index.mIMEIs, then starts
 * timer_init. That timer draws once and hands over to T_upTime, which redraws on a countdown.
 * Picking a plate stores its index in web[Page-1] and calls upMoreMap. upMoreMap resolves that
 * index and calls SetMarkeAll, which runs JavaScript in the page and writes the status text. Every
 * car field is read from parallel lists on formTool.frm_index that share one index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Policy;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Security.Permissions;

namespace renravia
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class frm_OneCar_Child : Form
    {

        /// <summary>
        /// Read once in the constructor from the "Api" app setting. It is the base of the POST in
        /// getMapKey.
        /// </summary>
        string apiUri;
       
        /// <summary>
        /// Slot 1 of wb_panel, txt_area and lbl_map_t belongs to the single map and is filled by
        /// createArray. SetMarkeAll indexes them with its Num argument, so Num must be 1.
        /// </summary>
        public Panel[] wb_panel = new Panel[2];
        public TextBox[] txt_area = new TextBox[2];
        TextBox[] txt_lc = new TextBox[2];
        Label[] lbl_map_t = new Label[2];
        bool rdLog; //是否有read過log
        /// <summary>
        /// Stays true until the first SetMarkeAll call reaches its zoom step. That first call
        /// therefore skips the zoom bounce.
        /// </summary>
        bool frmNewOpen = true;
        /// <summary>
        /// 1-based page number. web[Page - 1] is the slot the single map reads.
        /// </summary>
        public int Page = 1;
        /// <summary>
        /// One entry per plate. Each holds, as text, the index into the frm_index lists of the car
        /// shown for that slot.
        /// </summary>
        string[] web;//分頁
        /// <summary>
        /// Passed unchanged as the last AddData argument in the non-MAP1 branch of SetMarkeAll.
        /// </summary>
        public string texts = "";
        /// <summary>
        /// Parsed with int.Parse in SetMarkeAll. A non-numeric value throws there and ends up in
        /// that method's catch.
        /// </summary>
        public string setzoom = "16"; 
        /// <summary>
        /// Countdown for T_upTime. It starts at 21 but is reset to 20 after each refresh.
        /// </summary>
        int selTime = 21;

        public frm_OneCar_Child()
        {
            InitializeComponent();
            apiUri = System.Configuration.ConfigurationManager.AppSettings["Api"];
        }


        private void frm_OneCar_Child_Load(object sender, EventArgs e)
        {
            // setIni is async void, so it returns at its first await. CarsMap and the combo fill
            // run before WebView2 is ready, and the first script call waits only for timer_init's
            // 1500 ms tick.
            createArray();
            setIni();
            CarsMap();
            comBoxClear();
            comBoxUP();
            timer_init.Enabled = true;
        }
        //初始
        private void timer_init_Tick(object sender, EventArgs e)
        {
            // Draws the car held in web[Page-1]. Disabling the timer right after makes this a
            // one-shot start that hands refreshing over to T_upTime.
            upMoreMap(1);
            timer_init.Enabled = false;
            cb_list_car1.Focus();
            T_upTime.Enabled = true;
        }
        private void T_upTime_Tick(object sender, EventArgs e)
        {

            // Trace at 1100 ms per tick: the first 21 ticks show 21 down to 1, and the 22nd
            // refreshes and resets to 20. After that, each cycle is 20 countdown ticks plus one
            // refresh, so 21 ticks or about 23.1 s.
            if (selTime == 0)
            {
                upMoreMap(1);
                selTime = 20;
            }
            else
            {
                toolStripStatusLabel1.Text = "更新時間倒數" + selTime.ToString() + "秒";
                selTime--;
            }
        }

        private void frm_OneCar_Child_Activated(object sender, EventArgs e)
        {
        }
        //設map參數陣列
        public void createArray()
        {
            try
            {
                // The outer fill panel and the map panel. The designer starts the map panel
                // hidden, and CarsMap shows it.
                wb_panel[0] = Pnl_MoreCar_;
                wb_panel[1] = pnl_map_01;
               
                txt_area[1] = txt_Area_01;
                lbl_map_t[1] = lbl_map_t1;
               
                // If mIMEIs is empty, web is empty too, and upMoreMap's length check then skips
                // all drawing.
                web = new string[formTool.frm_index.mIMEIs.Count];
                for (int i = 0; i < web.Length; i++)
                {
                    // Slot i points at car i by default, so page 1 starts on the first plate.
                    web[i] = i.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        //初始map設定
        async void setIni()
        {
            try
            {
                // CoreWebView2 is null until this await completes, so the settings and the host
                // object below must come after it. Exceptions after the await still land in this
                // catch.
                await webView21.EnsureCoreWebView2Async(null);
                webView21.CoreWebView2.Settings.IsStatusBarEnabled = false;
                webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                // Loads the local map page from the ScratchPad.Directory folder.
                webView21.Source = new Uri(ScratchPad.Directory + "Map\\Index_OneCar.htm");
                
                    // Exposes this form to page script as "webBrowserObj". WebView2 needs such
                    // objects to be COM-visible, which the class attribute provides, so public
                    // members such as getMapKey are reachable from the page.
                    webView21.CoreWebView2.AddHostObjectToScript("webBrowserObj", this);
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Synchronous POST of a JSON-serialized RequestData wrapping num (null becomes an empty
        /// string) to apiUri + "/GetCurrentAPI". The reply body becomes the key query of the Google
        /// Maps JavaScript URL.
        /// </summary>
        public string getMapKey(string num)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(apiUri + "/GetCurrentAPI");
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";

            RequestData<string> body = new RequestData<string>(num ?? "");
            string json = JsonConvert.SerializeObject(body);
            Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(json);
            using (Stream stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            string result = "";
            using (WebResponse res = httpWebRequest.GetResponse())
            {
                StreamReader sr = new StreamReader(res.GetResponseStream());
                result = sr.ReadToEnd();
                sr.Close();
            }
            // Drops the first and last character, for example the quotes of a JSON string reply:
            // "\"k1\"" becomes k1. A reply shorter than 2 characters makes Substring throw, and
            // this method has no catch.
            result = result.Substring(1, result.Length-2);
            result = "https://maps.google.com/maps/api/js?key=" + result;
            return result;
        }
        //MAP 初始設定
        public void CarsMap()
        {
            // The loop runs only for i = 1. The WebView height leaves room for the 43-pixel bottom
            // bar plus 2 for the border, so 499 - 43 - 2 = 454, the designer height.
            for (int i = 1; i <= 1; i++)
            {
               
                wb_panel[i].Visible = true;
                wb_panel[i].Width = Pnl_MoreCar_.Width / 1;
                wb_panel[i].Height = Pnl_MoreCar_.Height / 1;
                webView21.Height = wb_panel[i].Height - panel1.Height - 2;
               
            }
            wb_panel[1].Location = new Point(0, 0);
            
        }
        //更新MAP
        private void cb_list_car1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //輸入的車牌號碼
            int num = 0;
            try
            {
                // The designer wires this to SelectedIndexChanged. upMoreMap setting SelectedIndex
                // to a new value re-enters here, and the nested upMoreMap then sets the same
                // index, so no further event fires.
                ComboBox cb = ((ComboBox)sender);
                // This return leaves the whole method, so upMoreMap is not called for an empty
                // selection.
                if (cb.Text == "") return;
                // The first matching plate wins. If none matches, slot 1 falls back to car 0.
                string no = "0";
                for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
                {
                    if (cb.Text == formTool.frm_index.mIMEIs[i])
                    {
                        no = i.ToString();
                        break;
                    }
                }

                // Only this combo sets num to 1. Any other sender leaves num 0, so upMoreMap takes
                // its redraw-all branch.
                switch (cb.Name)
                {
                    case "cb_list_car1":
                        webView21.Visible = true;
                        web[Page - 1] = no;
                        num = 1;
                        break;
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Outside the try, so it still runs after an error is shown, with num as far as it
            // got.
            upMoreMap(num);
        }
        //編輯MAP上跑遍
        public void upMoreMap(int winNum)
        {
            try
            {

                if (winNum != 0) //收到別map更新,只更新一個
                {
                    // The slot index is mapNum - 1 + Page - 1. For mapNum 1 on page 1 that is
                    // web[0].
                    int mapNum = winNum;
                    int p = Page - 1;
                    int EmNum=0;
                    // Bounds check on that index. For example, with 3 plates on page 4, 3 - 3 = 0,
                    // so nothing is drawn.
                    if (web.Length - (mapNum - 1 + p) > 0)
                    {
                        if (web[(mapNum - 1 + p)].ToString() != "")
                        {
                            // If parsing fails, EmNum stays 0 and the first car is shown.
                            int.TryParse(web[(mapNum - 1 + p)].ToString(), out EmNum);
                            // True only when mapNum is 1.
                            if (mapNum >= 1 && 1 >= mapNum)
                            {

                                // Setting SelectedIndex can raise the combo's handler, as
                                // described there. An index past the item count throws and is
                                // shown by the catch below.
                                cb_list_car1.SelectedIndex = EmNum;
                                cb_list_car1.Text = formTool.frm_index.mIMEIs[EmNum];
                            }
                            SetMarkeAll(mapNum, EmNum);
                        }
                    }

                }
                else//讀取全部資料做更新
                {
                    int EMNum = 0;
                    // Runs once, for mapNum 1. Unlike the single-slot branch, it draws before
                    // setting the combo text and never sets SelectedIndex.
                    for (int mapNum = 1; mapNum < 2; mapNum++)
                    {
                        int p = Page - 1;//第幾頁
                        if (web.Length - (mapNum - 1 + p) > 0)
                        {
                            if (web[(mapNum - 1 + p)].ToString() != "")
                            {
                                int.TryParse(web[(mapNum - 1 + p)].ToString(), out EMNum);
                                SetMarkeAll(mapNum, EMNum);
                                if (mapNum >= 1 && 1 >= mapNum)
                                {
                                    cb_list_car1.Text = formTool.frm_index.mIMEIs[EMNum];
                                }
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
        //設置MAP座標
        private void SetMarkeAll(int Num, int EMNum)
        {
            // Nothing is drawn until the main form sets selOK.
            if (!formTool.frm_index.selOK) return;

            try
            {

                string direct = "0";
                string cond = "0";

                // "1".."8" for the eight compass names; anything else gives "0".
                direct = Direct(formTool.frm_index.mDir[EMNum]);
                string mCond = "";

                //部分=>DB的cond是出現2個字,表單是'行駛有加暫停 怠速 停留'
                if (formTool.frm_index.mCond[EMNum].Length > 2)
                {
                    mCond = formTool.frm_index.mCond[EMNum].Remove(2);//刪除後2個字 剩前2個
                }
                else
                {
                    mCond = formTool.frm_index.mCond[EMNum];
                }

                // cond is a two-digit marker code: the tens digit comes from the condition and the
                // units digit from direction 1–8. For example, 超速 heading 東 gives "23". An unknown
                // direction or condition leaves "0".
                if (mCond == "行駛")
                {
                    if (direct == "1")//北
                    {
                        cond = "01";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "02";
                    }
                    else if (direct == "3")//東
                    {
                        cond = "03";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "04";
                    }
                    else if (direct == "5")//南
                    {
                        cond = "05";
                    }
                    else if (direct == "6")//西南
                    {
                        cond = "06";
                    }
                    else if (direct == "7")//西
                    {
                        cond = "07";
                    }
                    else if (direct == "8")//西北
                    {
                        cond = "08";
                    }

                }

                else if (mCond == "怠速" || mCond == "停留")
                {

                    if (direct == "1")//北
                    {
                        cond = "11";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "12";
                    }

                    else if (direct == "3")//東
                    {
                        cond = "13";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "14";

                    }
                    else if (direct == "5")//南
                    {
                        cond = "15";

                    }
                    else if (direct == "6")//西南
                    {
                        cond = "16";

                    }
                    else if (direct == "7")//西
                    {
                        cond = "17";

                    }
                    else if (direct == "8")//西北
                    {
                        cond = "18";
                    }

                }
                else if (mCond == "超速")
                {

                    if (direct == "1")//北
                    {
                        cond = "21";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "22";
                    }
                    else if (direct == "3")//東
                    {
                        cond = "23";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "24";
                    }
                    else if (direct == "5")//南
                    {
                        cond = "25";
                    }
                    else if (direct == "6")//西南
                    {
                        cond = "26";
                    }
                    else if (direct == "7")//西
                    {
                        cond = "27";
                    }
                    else if (direct == "8")//西北
                    {
                        cond = "28";
                    }
                }
                else if (mCond == "熄火")
                {

                    if (direct == "1")//北
                    {
                        cond = "31";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "32";
                    }
                    else if (direct == "3")//東
                    {
                        cond = "33";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "34";
                    }
                    else if (direct == "5")//南
                    {
                        cond = "35";
                    }
                    else if (direct == "6")//西南
                    {
                        cond = "36";
                    }
                    else if (direct == "7")//西
                    {
                        cond = "37";
                    }
                    else if (direct == "8")//西北
                    {
                        cond = "38";
                    }
                }
                else if (mCond == "停車")
                {

                    if (direct == "1")//北
                    {
                        cond = "51";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "52";
                    }
                    else if (direct == "3")//東
                    {
                        cond = "53";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "54";
                    }
                    else if (direct == "5")//南
                    {
                        cond = "55";
                    }
                    else if (direct == "6")//西南
                    {
                        cond = "56";
                    }
                    else if (direct == "7")//西
                    {
                        cond = "57";
                    }
                    else if (direct == "8")//西北
                    {
                        cond = "58";
                    }
                }
                else if (mCond == "失聯")
                {
                    if (direct == "1")//北
                    {
                        cond = "41";
                    }
                    else if (direct == "2")//東北
                    {
                        cond = "42";
                    }
                    else if (direct == "3")//東
                    {
                        cond = "43";
                    }
                    else if (direct == "4")//東南
                    {
                        cond = "44";
                    }
                    else if (direct == "5")//南
                    {
                        cond = "45";
                    }
                    else if (direct == "6")//西南
                    {
                        cond = "46";
                    }
                    else if (direct == "7")//西
                    {
                        cond = "47";
                    }
                    else if (direct == "8")//西北
                    {
                        cond = "48";
                    }

                }
                // JsString JSON-quotes each string so commas, quotes or backslashes in the data
                // stay inside one script argument. This branch passes longitude before latitude;
                // the other branch passes latitude first.
                if (ScratchPad.setMAP == "MAP1")
                {
                    webView21.ExecuteScriptAsync("AddData(" + JsString(formTool.frm_index.mLong[EMNum] + "," + formTool.frm_index.mLat[EMNum]) + "," + JsString(formTool.frm_index.mIMEIs[EMNum]) +
                  "," + 0 + "," + cond + ")");
                }
                else {
                    string visb = "";
                    StringBuilder sb = new StringBuilder();
                    // The popup text is built as HTML with every field encoded. Each optional line
                    // is added only when its dict_State key is "1".
                    sb.Append(WebUtility.HtmlEncode(formTool.frm_index.mIMEIs[EMNum]));

                    // TryGetValue resets visb to null when the key is missing, so an earlier "1"
                    // never carries over to the next field.
                    ScratchPad.dict_State.TryGetValue("State", out visb);
                    if (visb == "1")
                    {
                        sb.Append("　" + WebUtility.HtmlEncode(formTool.frm_index.mCond[EMNum]));
                    }

                    ScratchPad.dict_State.TryGetValue("Drive", out visb);
                    if (visb == "1")
                    {
                        sb.Append("<br>司機:" + WebUtility.HtmlEncode(formTool.frm_index.mDrive[EMNum]));
                    }

                    ScratchPad.dict_State.TryGetValue("Address", out visb);
                    if (visb == "1")
                    {
                        sb.Append("<br>地址:" + WebUtility.HtmlEncode(formTool.frm_index.mAddress[EMNum]));
                    }

                    ScratchPad.dict_State.TryGetValue("Speed", out visb);
                    if (visb == "1")
                    {
                        sb.Append("<br>速度:" + WebUtility.HtmlEncode(formTool.frm_index.mSpeed[EMNum]));
                    }

                    ScratchPad.dict_State.TryGetValue("Temperature", out visb);
                    if (visb == "1")
                    {
                        sb.Append("<br>溫度:" + WebUtility.HtmlEncode(formTool.frm_index.mTemperature[EMNum]));
                    }

                    webView21.ExecuteScriptAsync("AddData(" + JsString(formTool.frm_index.mLat[EMNum] + "," + formTool.frm_index.mLong[EMNum]) + "," 
                        + JsString(sb.ToString()) + "," + 0 + "," + cond + "," +
                        "\"labels\"," + JsString(texts) +  ")");
                }
                // ExecuteScriptAsync is not awaited. The method goes on without knowing whether
                // these page functions ran or failed.
                webView21.ExecuteScriptAsync("MarkStart()");
                webView21.ExecuteScriptAsync("Place(" + 0 + ")");

                // For example, setzoom "16" steps out to 15 and then back to 16.
                string zoom = (int.Parse(setzoom) - 1).ToString();
                // Stepping the zoom out one level and back forces the map to redraw at the set
                // level; this is skipped on the first update after opening, which clears
                // frmNewOpen.
                if (frmNewOpen == false)
                {
                    webView21.ExecuteScriptAsync("setZoom(" + zoom + ")");
                    // Pumps pending messages, such as timer ticks or combo events, between the two
                    // setZoom calls. Handlers can therefore run in the middle of this method.
                    Application.DoEvents();
                    webView21.ExecuteScriptAsync("setZoom(" + setzoom + ")");
                    System.Threading.Thread.Sleep(1);
                }
                frmNewOpen = false;

                // The label and text box come from slot Num, which only createArray fills, for
                // index 1.
                lbl_map_t[Num].Text = "更新:" + formTool.frm_index.mdate[EMNum] + "  " + formTool.frm_index.mAddress[EMNum];
                string Area = formTool.frm_index.mAddress[EMNum];
                // An empty voltage is shown as "-".
                string volt = formTool.frm_index.mVol[EMNum]; if (volt == "") volt = "-";
                string power = "";
                // Compares the full condition text, not the two-character mCond used for the
                // marker code.
                if (formTool.frm_index.mCond[EMNum] == "熄火" || formTool.frm_index.mCond[EMNum] == "失聯")
                {
                    power = "關閉";
                }
                else
                {
                    power = "開啟";
                }
                txt_area[Num].Text = GetArea(Area) + " 速度:" +
                                                formTool.frm_index.mSpeed[EMNum] +
                                                " 電壓:" + volt +
                                                " 電源:" + power +
                                                " 狀態:" + formTool.frm_index.mCond[EMNum];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// JSON serialization yields a double-quoted, escaped string literal that can be pasted
        /// into a script call; null becomes an empty literal.
        /// </summary>
        private static string JsString(string value)
        {
            return JsonConvert.SerializeObject(value ?? "");
        }
        private string Direct(string Dir)
        {
            if (Dir == "北") { return "1"; }
            else if (Dir == "東北") { return "2"; }
            else if (Dir == "東") { return "3"; }
            else if (Dir == "東南") { return "4"; }
            else if (Dir == "南") { return "5"; }
            else if (Dir == "西南") { return "6"; }
            else if (Dir == "西") { return "7"; }
            else if (Dir == "西北") { return "8"; }
            else { return "0"; }
        }
        //取得地點
        private string GetArea(string Area)
        {
            // Keeps the unmodified address in area for the fallback search. Area is cut at the
            // first comma so only the first address is used.
            string area = Area;
            string res = "";
            //2021-6-30 DB 新增第2個地址 只有第1個地址才要只取字串:XX區
            int commaIndex = Area.IndexOf(',');
            if (commaIndex != -1)
            {
                Area = Area.Substring(0, commaIndex);//取得第1地址
            }
            // Takes the text after 灣 and cuts it at the first marker found, tried in the order
            // shown. For example, 台灣台北市大安區… gives 台北市大安區. The 台 case excludes the 台 itself.
            int index = Area.IndexOf('灣');
            if (index != -1)
            {
                Area = Area.Substring(index + 1, Area.Length - index - 1);
                if (Area.IndexOf('區') != -1) { res = Area.Substring(0, Area.IndexOf('區') + 1); }
                else if (Area.IndexOf('鎮') != -1) { res = Area.Substring(0, Area.IndexOf('鎮') + 1); }
                else if (Area.IndexOf('鄉') != -1) { res = Area.Substring(0, Area.IndexOf('鄉') + 1); }
                else if (Area.IndexOf('里') != -1) { res = Area.Substring(0, Area.IndexOf('里') + 1); }
                else if (Area.IndexOf('台') != -1) { res = Area.Substring(0, Area.IndexOf('台')); }
                else if (Area.IndexOf('夏') != -1) { res = Area.Substring(0, Area.IndexOf('夏') + 1); }
                else if (Area.IndexOf('門') != -1) { res = Area.Substring(0, Area.IndexOf('門') + 1); }
                else if (Area.IndexOf('群') != -1) { res = Area.Substring(0, Area.IndexOf('群') + 1); }
                else if (Area.IndexOf('山') != -1) { res = Area.Substring(0, Area.IndexOf('山') + 1); }
                else if (Area.IndexOf('市') != -1) { res = Area.Substring(0, Area.IndexOf('市') + 1); }
                else if (Area.IndexOf('縣') != -1) { res = Area.Substring(0, Area.IndexOf('縣') + 1); }
            }
            // Fallback: takes the text after the first 區 of the full, uncut address and cuts it at
            // the next 區, 鎮, 鄉, 里, 市 or 縣.
            if (res == "")
            {
                index = area.IndexOf('區');
                if (index != -1)
                {
                    area = area.Substring(index + 1, area.Length - index - 1);
                    if (area.IndexOf('區') != -1) { res = area.Substring(0, area.IndexOf('區') + 1); }
                    else if (area.IndexOf('鎮') != -1) { res = area.Substring(0, area.IndexOf('鎮') + 1); }
                    else if (area.IndexOf('鄉') != -1) { res = area.Substring(0, area.IndexOf('鄉') + 1); }
                    else if (area.IndexOf('里') != -1) { res = area.Substring(0, area.IndexOf('里') + 1); }
                    else if (area.IndexOf('市') != -1) { res = area.Substring(0, area.IndexOf('市') + 1); }
                    else if (area.IndexOf('縣') != -1) { res = area.Substring(0, area.IndexOf('縣') + 1); }
                }
            }
            if (res == "")
            {
                // The result used when no rule above matched.
                res = "台灣";
            }

            return res;
        }
        //車牌號碼清空
        private void comBoxClear()
        {
            // Cleared before comBoxUP refills it.
            cb_list_car1.Items.Clear();
        }
        //車牌號碼更新
        private void comBoxUP()
        {
            // Items keep the order of mIMEIs, so a combo index equals the car index used by web
            // and SetMarkeAll.
            for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
            {
                cb_list_car1.Items.Add(formTool.frm_index.mIMEIs[i]);
            }
        }

        //紀錄最後操作的車號
        public void upcardown()
        {
            //紀錄操作的車號

            string text = "";
            // Joins every slot into one line such as "0,3,1". If web is empty, the Substring below
            // receives -1 and throws, and nothing here catches it.
            for (int i = 0; i < web.Length; i++)
            {
                text = text + web[i] + ",";
            }
            text = text.Substring(0, text.Length - 1);

            // text2 holds that single joined line. It is replaced with "0" only when the whole
            // line is "-1".
            string[] text2 = { text };
            for (int i = 0; i < text2.Length; i++)
            {
                if (text2[i] == "-1")
                {
                    text2[i] = "0";
                }
            }

            // Overwrites record.txt in the program's startup folder with that single line.
            System.IO.File.WriteAllLines(Application.StartupPath + @"\record.txt", text2);

        }
        //清空地圖
        private void Cls()
        {
            // Hides the map panel and blanks the plate text. It does not change web or the map
            // page.
            pnl_map_01.Visible = false;
            cb_list_car1.Text = "";
        }
        //關閉本視窗
        private void frm_OneCar_Child_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dispose runs inside FormClosing, before the close has finished. As the single-car MDI
            // child (formTool.frm_OneCar), the shared reference is cleared too.
            if (formTool.frm_OneCar == this) formTool.frm_OneCar = null;
            Dispose();
        }
    }
}
