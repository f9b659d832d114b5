/*
 * Draws one vehicle's marker and status line into one of up to twenty map panels on this multi-map
 * form, and handles the paging, combo box and map-layer controls around those panels. SetMarkeAll
 * reads the vehicle at index EMNum from the shared per-vehicle lists on formTool.frm_index and
 * builds a marker icon code from its condition and heading. It then sends the marker to the
 * WebView2 panel Num as JavaScript calls, and starts a short-lived thread that runs setMap to
 * re-centre and zoom that panel after a staggered delay. The grid size lives in ScratchPad.MapType
 * and is shared with UpPage, which derives MaxPage from the vehicle count. The page combo box, the
 * arrow buttons and the rotation timer all move Page and pageNum, then call upMoreMap to redraw
 * the current page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace renravia
{
    public partial class frm_moreCar : Form
    {
        /// <summary>
        /// Shows vehicle EMNum in panel Num. The panel's old markers are cleared first, then one
        /// marker, an optional info window and the text fields below the map are filled. Any
        /// exception is swallowed, so a bad index or a missing list entry leaves the panel cleared
        /// or partly drawn rather than stopping the caller.
        /// </summary>
        private void SetMarkeAll(int Num, int EMNum)
        {
            // Nothing is drawn until frm_index reports selOK, so a panel keeps its previous
            // contents while that flag is false.
            if (!formTool.frm_index.selOK) { return; }
            try
            {
                string Dir = "0";
                string dirIcon = "0";
                // Clearing first keeps each panel to a single vehicle marker.
                webview2[Num].ExecuteScriptAsync("ClsData()");
                Dir = Direct(formTool.frm_index.mDir[EMNum]);
                string condition = "";
                // Only the first two characters of the condition are compared, so a longer status
                // such as "行駛中" still matches "行駛".
                if (formTool.frm_index.mCond[EMNum].Length > 2) { condition = formTool.frm_index.mCond[EMNum].Remove(2); }
                else { condition = formTool.frm_index.mCond[EMNum]; }
                // The icon code has a tens digit for the condition and a units digit for the
                // heading. Driving gives 0x, idle or stopped 1x, speeding 2x, engine off 3x, lost
                // contact 4x and parked 5x. For example, speeding while heading east ("東" becomes
                // "3") gives "23". An unknown condition, or the direction "0", leaves the code at
                // "0".
                if (condition == "行駛")
                {
                    if (Dir == "1") { dirIcon = "01"; }
                    else if (Dir == "2") { dirIcon = "02"; }
                    else if (Dir == "3") { dirIcon = "03"; }
                    else if (Dir == "4") { dirIcon = "04"; }
                    else if (Dir == "5") { dirIcon = "05"; }
                    else if (Dir == "6") { dirIcon = "06"; }
                    else if (Dir == "7") { dirIcon = "07"; }
                    else if (Dir == "8") { dirIcon = "08"; }
                }
                else if (condition == "怠速" || condition == "停留")
                {
                    if (Dir == "1") { dirIcon = "11"; }
                    else if (Dir == "2") { dirIcon = "12"; }
                    else if (Dir == "3") { dirIcon = "13"; }
                    else if (Dir == "4") { dirIcon = "14"; }
                    else if (Dir == "5") { dirIcon = "15"; }
                    else if (Dir == "6") { dirIcon = "16"; }
                    else if (Dir == "7") { dirIcon = "17"; }
                    else if (Dir == "8") { dirIcon = "18"; }
                    // Vehicles whose IMEI is in glint get a trailing "0", so "13" becomes "130".
                    // This applies in every branch except driving and lost contact.
                    if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[EMNum])) { dirIcon = dirIcon + "0"; }
                }
                else if (condition == "超速")
                {
                    if (Dir == "1") { dirIcon = "21"; }
                    else if (Dir == "2") { dirIcon = "22"; }
                    else if (Dir == "3") { dirIcon = "23"; }
                    else if (Dir == "4") { dirIcon = "24"; }
                    else if (Dir == "5") { dirIcon = "25"; }
                    else if (Dir == "6") { dirIcon = "26"; }
                    else if (Dir == "7") { dirIcon = "27"; }
                    else if (Dir == "8") { dirIcon = "28"; }
                    if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[EMNum])) { dirIcon = dirIcon + "0"; }
                }
                else if (condition == "熄火")
                {
                    if (Dir == "1") { dirIcon = "31"; }
                    else if (Dir == "2") { dirIcon = "32"; }
                    else if (Dir == "3") { dirIcon = "33"; }
                    else if (Dir == "4") { dirIcon = "34"; }
                    else if (Dir == "5") { dirIcon = "35"; }
                    else if (Dir == "6") { dirIcon = "36"; }
                    else if (Dir == "7") { dirIcon = "37"; }
                    else if (Dir == "8") { dirIcon = "38"; }
                    if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[EMNum])) { dirIcon = dirIcon + "0"; }
                }
                else if (condition == "停車")
                {
                    if (Dir == "1") { dirIcon = "51"; }
                    else if (Dir == "2") { dirIcon = "52"; }
                    else if (Dir == "3") { dirIcon = "53"; }
                    else if (Dir == "4") { dirIcon = "54"; }
                    else if (Dir == "5") { dirIcon = "55"; }
                    else if (Dir == "6") { dirIcon = "56"; }
                    else if (Dir == "7") { dirIcon = "57"; }
                    else if (Dir == "8") { dirIcon = "58"; }
                    if (formTool.frm_index.glint.Contains(formTool.frm_index.mIMEIs[EMNum])) { dirIcon = dirIcon + "0"; }
                }
                else if (condition == "失聯")
                {
                    if (Dir == "1") { dirIcon = "41"; }
                    else if (Dir == "2") { dirIcon = "42"; }
                    else if (Dir == "3") { dirIcon = "43"; }
                    else if (Dir == "4") { dirIcon = "44"; }
                    else if (Dir == "5") { dirIcon = "45"; }
                    else if (Dir == "6") { dirIcon = "46"; }
                    else if (Dir == "7") { dirIcon = "47"; }
                    else if (Dir == "8") { dirIcon = "48"; }
                }

                // The two providers take their coordinates in opposite order: MAP1 gets "long,lat"
                // with the bare IMEI as the label, while the other path gets "lat,long" with an
                // HTML info block.
                if (ScratchPad.setMAP == "MAP1")
                {
                    // The coordinate and IMEI strings go through EscapeJs because they are spliced
                    // into a double-quoted JavaScript literal. dirIcon is inserted unquoted, as a
                    // number.
                    webview2[Num].ExecuteScriptAsync("AddData(\"" + EscapeJs(formTool.frm_index.mLong[EMNum] + "," + formTool.frm_index.mLat[EMNum]) + "\",\"" + EscapeJs(formTool.frm_index.mIMEIs[EMNum]) + "\"," + 0 + "," + dirIcon + ")");
                }
                else
                {
                    string condition_ = "";
                    StringBuilder carinfo = new StringBuilder();
                    // The info block is HTML, so each vehicle field is HTML-encoded here and the
                    // whole block is JavaScript-escaped again when it is sent.
                    carinfo.Append("<fieldset style='border:0'>" + WebUtility.HtmlEncode(formTool.frm_index.mIMEIs[EMNum]));
                    // Each optional line is shown only when its switch in dict_State is exactly
                    // "1". A missing key leaves condition_ null, so that line is skipped.
                    ScratchPad.dict_State.TryGetValue("State", out condition_);
                    if (condition_ == "1") { carinfo.Append("　" + WebUtility.HtmlEncode(formTool.frm_index.mCond[EMNum])); }
                    ScratchPad.dict_State.TryGetValue("Drive", out condition_);
                    if (condition_ == "1") { carinfo.Append("<br>司機:" + WebUtility.HtmlEncode(formTool.frm_index.mDrive[EMNum])); }
                    ScratchPad.dict_State.TryGetValue("Address", out condition_);
                    if (condition_ == "1") { carinfo.Append("<br>地址:" + WebUtility.HtmlEncode(formTool.frm_index.mAddress[EMNum])); }
                    ScratchPad.dict_State.TryGetValue("Speed", out condition_);
                    if (condition_ == "1") { carinfo.Append("<br>速度:" + WebUtility.HtmlEncode(formTool.frm_index.mSpeed[EMNum])); }
                    ScratchPad.dict_State.TryGetValue("Temperature", out condition_);
                    // Temperature is also skipped when the vehicle has no reading, so an empty
                    // value adds no blank line.
                    if (condition_ == "1" && formTool.frm_index.mTemperature[EMNum] != "") { carinfo.Append("<br>溫度:" + WebUtility.HtmlEncode(formTool.frm_index.mTemperature[EMNum])); }
                    carinfo.Append("</fieldset>");
                    webview2[Num].ExecuteScriptAsync("AddData(\"" + EscapeJs(formTool.frm_index.mLat[EMNum] + "," + formTool.frm_index.mLong[EMNum]) + "\",\"" + EscapeJs(carinfo.ToString()) + "\"," + 0 + "," + dirIcon + ",\"labels\",\"" + texts + "\")");
                    // The info-window checkbox state is passed as a lowercase JavaScript boolean,
                    // "true" or "false".
                    webview2[Num].ExecuteScriptAsync("setInfoWindow(" + chk_info.Checked.ToString().ToLower() + ")");
                }
                if (frmNewOpen)
                {
                    // setMap runs on its own thread so this method returns at once. The panel
                    // index and zoom are packed into one "zoom,panel" string because
                    // ParameterizedThreadStart takes a single object.
                    Thread th = new Thread(new ParameterizedThreadStart(setMap));
                    th.Start(setzoom + "," + Num.ToString());
                    // thsleep is a shared field that setMap reads when its thread starts sleeping.
                    // Adding upMoreMapTime on each call spaces the panels' re-centring apart. For
                    // example, with upMoreMapTime 300 each later panel waits about 300 ms longer
                    // than the one before.
                    thsleep = thsleep + ScratchPad.upMoreMapTime;
                    // Once the last panel of the grid has been reached, the delay drops back to 10
                    // ms, ready for the next pass over the page.
                    if (Num >= ScratchPad.MapType) { thsleep = 10; }
                }
                else
                {
                    Thread th = new Thread(new ParameterizedThreadStart(setMap));
                    th.Start(setzoom + "," + Num.ToString());
                    thsleep = thsleep + ScratchPad.upMoreMapTime;
                    if (Num >= ScratchPad.MapType) { thsleep = 10; }
                }

                // The caption above the map shows the fix time and the full address. The text box
                // below shows the short area from GetArea, speed, voltage and temperature when
                // present, and the condition.
                lbl_map_t[Num].Text = formTool.frm_index.mdate[EMNum] + "  " + formTool.frm_index.mAddress[EMNum];
                string address = formTool.frm_index.mAddress[EMNum];
                string vol = formTool.frm_index.mVol[EMNum];
                string cond = "";
                if (formTool.frm_index.mCond[EMNum] == "熄火" || formTool.frm_index.mCond[EMNum] == "失聯") { cond = "關閉"; }
                else { cond = "開啟"; }
                StringBuilder content = new StringBuilder();
                content.Append(GetArea(address) + " 速度:" + formTool.frm_index.mSpeed[EMNum]);
                if (vol != "") { content.Append(" 電壓:" + vol); }
                if (formTool.frm_index.mTemperature[EMNum] != "") { content.Append(" 溫度:" + formTool.frm_index.mTemperature[EMNum]); }
                content.Append("  " + formTool.frm_index.mCond[EMNum]);
                txt_area[Num].Text = content.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Thread body started by SetMarkeAll. The argument must be a "zoom,panel" string of two
        /// integers, and a parse failure is swallowed. After the shared delay, the script calls are
        /// marshalled to the UI thread with Invoke, because a WebView2 control may only be used
        /// from the thread that created it.
        /// </summary>
        private void setMap(object nn)
        {
            try
            {
                Thread.Sleep(thsleep);
                string[] data = ((string)nn).Split(',');
                int setzoom = int.Parse(data[0]);
                int Num = int.Parse(data[1]);
                this.Invoke(new Action(() =>
                {
                    // Under any setMAP value other than "Map2", the panel runs MarkStart, places
                    // marker 0 and applies the zoom level, in that order.
                    if (ScratchPad.setMAP != "Map2")
                    {
                        webview2[Num].ExecuteScriptAsync("MarkStart()");
                        webview2[Num].ExecuteScriptAsync("Place(0)");
                        webview2[Num].ExecuteScriptAsync("setZoom(" + setzoom + ")");
                    }
                }));
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
        }
        private static string EscapeJs(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '"' || c == '\'' || c < 0x20 || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                {
                    sb.Append("\\u" + ((int)c).ToString("x4"));
                }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Turns a compass heading into "1" to "8", going clockwise from north ("北") to north-west
        /// ("西北"). Any other text, including empty, gives "0".
        /// </summary>
        private string Direct(string Dir)
        {
            if (Dir == "北") { return "1"; }
            if (Dir == "東北") { return "2"; }
            if (Dir == "東") { return "3"; }
            if (Dir == "東南") { return "4"; }
            if (Dir == "南") { return "5"; }
            if (Dir == "西南") { return "6"; }
            if (Dir == "西") { return "7"; }
            if (Dir == "西北") { return "8"; }
            return "0";
        }
        /// <summary>
        /// Cuts a short area name out of a full address. Only the text before the first comma is
        /// used. Take the text after the first '灣' and keep everything up to and including the
        /// first district, town, township, village, city or county character found, checked in that
        /// order. For example, "台灣台北市中正區重慶南路" becomes "台北市中正區" because '區' is tested before '市'. A
        /// null address throws.
        /// </summary>
        private string GetArea(string Area)
        {
            string testAddress = Area;
            string address = "";
            int commaIndex = Area.IndexOf(',');
            if (commaIndex != -1) { Area = Area.Substring(0, commaIndex); }
            int startGetAdd = Area.IndexOf('灣');
            if (startGetAdd != -1)
            {
                Area = Area.Substring(startGetAdd + 1, Area.Length - startGetAdd - 1);
                if (Area.IndexOf('區') != -1) { address = Area.Substring(0, Area.IndexOf('區') + 1); }
                else if (Area.IndexOf('鎮') != -1) { address = Area.Substring(0, Area.IndexOf('鎮') + 1); }
                else if (Area.IndexOf('鄉') != -1) { address = Area.Substring(0, Area.IndexOf('鄉') + 1); }
                else if (Area.IndexOf('里') != -1) { address = Area.Substring(0, Area.IndexOf('里') + 1); }
                else if (Area.IndexOf('台') != -1) { address = Area.Substring(0, Area.IndexOf('台')); }
                else if (Area.IndexOf('夏') != -1) { address = Area.Substring(0, Area.IndexOf('夏') + 1); }
                else if (Area.IndexOf('門') != -1) { address = Area.Substring(0, Area.IndexOf('門') + 1); }
                else if (Area.IndexOf('群') != -1) { address = Area.Substring(0, Area.IndexOf('群') + 1); }
                else if (Area.IndexOf('山') != -1) { address = Area.Substring(0, Area.IndexOf('山') + 1); }
                else if (Area.IndexOf('市') != -1) { address = Area.Substring(0, Area.IndexOf('市') + 1); }
                else if (Area.IndexOf('縣') != -1) { address = Area.Substring(0, Area.IndexOf('縣') + 1); }


            }
            // Fallback when nothing was found after '灣'. It searches the text after the first '區'
            // instead. For example, "中正區忠孝里十鄰" becomes "忠孝里". This search uses the original
            // address, including any part after a comma.
            if (address == "")
            {
                int startGetArea = testAddress.IndexOf('區');
                if (startGetArea != -1)
                {
                    testAddress = testAddress.Substring(startGetArea + 1, testAddress.Length - startGetArea - 1);
                    if (testAddress.IndexOf('區') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('區') + 1); }
                    else if (testAddress.IndexOf('鎮') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('鎮') + 1); }
                    else if (testAddress.IndexOf('鄉') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('鄉') + 1); }
                    else if (testAddress.IndexOf('里') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('里') + 1); }
                    else if (testAddress.IndexOf('市') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('市') + 1); }
                    else if (testAddress.IndexOf('縣') != -1) { address = testAddress.Substring(0, testAddress.IndexOf('縣') + 1); }

                }
            }
            // When neither search finds anything, the whole country name is shown.
            if (address == "") { address = "台灣"; }
            return address;
        }
        /// <summary>
        /// Recomputes the page count as the vehicle count divided by the vehicles per page, rounded
        /// up, and refills the page combo box with "1" to MaxPage. For example, 20 vehicles on a
        /// 9-panel grid give 20 / 9 = 2 with a remainder, so MaxPage is 3. With no vehicles,
        /// MaxPage is 0 and the list stays empty.
        /// </summary>
        public void UpPage()
        {
            // A zero grid size is replaced by the 9-panel default before it is used as a divisor.
            if (ScratchPad.MapType == 0) { ScratchPad.MapType = 9; }
            if (formTool.frm_index.mIMEIs.Count % ScratchPad.MapType == 0) { MaxPage = formTool.frm_index.mIMEIs.Count / ScratchPad.MapType; }
            else { MaxPage = (formTool.frm_index.mIMEIs.Count / ScratchPad.MapType) + 1; }
            txt_P_page.Text = Page + " / " + MaxPage;
            com_page.Items.Clear();
            for (int i = 0; i < MaxPage; i++) { com_page.Items.Add((i + 1).ToString()); }
            // After the form has opened, a page number that no longer exists, or text that does
            // not parse, sends the selection back to the first page.
            if (!frmNewOpen)
            {
                try { if (int.Parse(com_page.Text) > com_page.Items.Count) { com_page.SelectedIndex = 0; } }
                catch { com_page.SelectedIndex = 0; }
            }
        }
        /// <summary>
        /// Empties the vehicle lists of all twenty panel combo boxes. It is paired with comBoxUP,
        /// which refills them.
        /// </summary>
        public void comBoxClear()
        {
            cb_list_car1.Items.Clear();
            cb_list_car2.Items.Clear();
            cb_list_car3.Items.Clear();
            cb_list_car4.Items.Clear();
            cb_list_car5.Items.Clear();
            cb_list_car6.Items.Clear();
            cb_list_car7.Items.Clear();
            cb_list_car8.Items.Clear();
            cb_list_car9.Items.Clear();
            cb_list_car10.Items.Clear();
            cb_list_car11.Items.Clear();
            cb_list_car12.Items.Clear();
            cb_list_car13.Items.Clear();
            cb_list_car14.Items.Clear();
            cb_list_car15.Items.Clear();
            cb_list_car16.Items.Clear();
            cb_list_car17.Items.Clear();
            cb_list_car18.Items.Clear();
            cb_list_car19.Items.Clear();
            cb_list_car20.Items.Clear();
        }
        /// <summary>
        /// Fills every panel combo box with a blank first item followed by every IMEI in frm_index
        /// order. So item i + 1 is vehicle i, and the blank item lets a panel show no vehicle. The
        /// drop-down width is then set from the longest IMEI.
        /// </summary>
        public void comBoxUP()
        {
            cb_list_car1.Items.Add("");
            cb_list_car2.Items.Add("");
            cb_list_car3.Items.Add("");
            cb_list_car4.Items.Add("");
            cb_list_car5.Items.Add("");
            cb_list_car6.Items.Add("");
            cb_list_car7.Items.Add("");
            cb_list_car8.Items.Add("");
            cb_list_car9.Items.Add("");
            cb_list_car10.Items.Add("");
            cb_list_car11.Items.Add("");
            cb_list_car12.Items.Add("");
            cb_list_car13.Items.Add("");
            cb_list_car14.Items.Add("");
            cb_list_car15.Items.Add("");
            cb_list_car16.Items.Add("");
            cb_list_car17.Items.Add("");
            cb_list_car18.Items.Add("");
            cb_list_car19.Items.Add("");
            cb_list_car20.Items.Add("");
            int longIMEILenNum = 0;
            for (int i = 0; i < formTool.frm_index.mIMEIs.Count; i++)
            {
                cb_list_car1.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car2.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car3.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car4.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car5.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car6.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car7.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car8.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car9.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car10.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car11.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car12.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car13.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car14.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car15.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car16.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car17.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car18.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car19.Items.Add(formTool.frm_index.mIMEIs[i]);
                cb_list_car20.Items.Add(formTool.frm_index.mIMEIs[i]);
                // A strict comparison keeps the first of several equally long IMEIs.
                if (formTool.frm_index.mIMEIs[i].Length > formTool.frm_index.mIMEIs[longIMEILenNum].Length) { longIMEILenNum = i; }
            }
            // The +1 skips the blank item. With no vehicles, item 0 itself is measured.
            string longIMEI = (string)cb_list_car1.Items[formTool.frm_index.mIMEIs.Count > 0 ? longIMEILenNum + 1 : 0];
            // The two extra characters give the measured text some margin so the longest IMEI is
            // not clipped in the drop-down.
            int width = TextRenderer.MeasureText(longIMEI + "00", cb_list_car1.Font).Width;
            cb_list_car1.DropDownWidth = width;
            cb_list_car2.DropDownWidth = width;
            cb_list_car3.DropDownWidth = width;
            cb_list_car4.DropDownWidth = width;
            cb_list_car5.DropDownWidth = width;
            cb_list_car6.DropDownWidth = width;
            cb_list_car7.DropDownWidth = width;
            cb_list_car8.DropDownWidth = width;
            cb_list_car9.DropDownWidth = width;
            cb_list_car10.DropDownWidth = width;
            cb_list_car11.DropDownWidth = width;
            cb_list_car12.DropDownWidth = width;
            cb_list_car13.DropDownWidth = width;
            cb_list_car14.DropDownWidth = width;
            cb_list_car15.DropDownWidth = width;
            cb_list_car16.DropDownWidth = width;
            cb_list_car17.DropDownWidth = width;
            cb_list_car18.DropDownWidth = width;
            cb_list_car19.DropDownWidth = width;
            cb_list_car20.DropDownWidth = width;
        }
        /// <summary>
        /// Saves the web entries as a single comma-joined line, such as "a,b,c", to
        /// Set\more_record.ini under the program folder, replacing the file's previous contents.
        /// </summary>
        public void upcardown()
        {
            string data = "";
            for (int i = 0; i < web.Length; i++) { data = data + web[i] + ","; }
            // Drops the trailing comma added after the last entry.
            data = data.Substring(0, data.Length - 1);
            string[] testlog = { data };
            File.WriteAllLines(Application.StartupPath + @"\Set\more_record.ini", testlog);
        }
        /// <summary>
        /// Hides all twenty map panels and blanks their vehicle combo boxes, so a new grid size
        /// starts with no panels shown.
        /// </summary>
        private void Cls()
        {
            pnl_map_01.Visible = false;
            pnl_map_02.Visible = false;
            pnl_map_03.Visible = false;
            pnl_map_04.Visible = false;
            pnl_map_05.Visible = false;
            pnl_map_06.Visible = false;
            pnl_map_07.Visible = false;
            pnl_map_08.Visible = false;
            pnl_map_09.Visible = false;
            pnl_map_10.Visible = false;
            pnl_map_11.Visible = false;
            pnl_map_12.Visible = false;
            pnl_map_13.Visible = false;
            pnl_map_14.Visible = false;
            pnl_map_15.Visible = false;
            pnl_map_16.Visible = false;
            pnl_map_17.Visible = false;
            pnl_map_18.Visible = false;
            pnl_map_19.Visible = false;
            pnl_map_20.Visible = false;
            cb_list_car1.Text = "";
            cb_list_car2.Text = "";
            cb_list_car3.Text = "";
            cb_list_car4.Text = "";
            cb_list_car5.Text = "";
            cb_list_car6.Text = "";
            cb_list_car7.Text = "";
            cb_list_car8.Text = "";
            cb_list_car9.Text = "";
            cb_list_car10.Text = "";
            cb_list_car11.Text = "";
            cb_list_car12.Text = "";
            cb_list_car13.Text = "";
            cb_list_car14.Text = "";
            cb_list_car15.Text = "";
            cb_list_car16.Text = "";
            cb_list_car17.Text = "";
            cb_list_car18.Text = "";
            cb_list_car19.Text = "";
            cb_list_car20.Text = "";
        }
        private void frm_moreCar_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Applies a new grid layout. Both the Chinese and English labels of each size map to a
        /// panel count, and a label that matches none keeps the previous count. The count is saved
        /// to MoreWindow.ini before the panels are rebuilt, the pages are recomputed and page
        /// redraw starts, so UpPage divides by the new size.
        /// </summary>
        private void cb_GPS_Window_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cls();
            if (cb_GPS_Window.SelectedItem == "1x1 (1切割)" || cb_GPS_Window.SelectedItem == "1 x 1") { ScratchPad.MapType = 1; }
            if (cb_GPS_Window.SelectedItem == "2x1 (2切割)" || cb_GPS_Window.SelectedItem == "2 x 1") { ScratchPad.MapType = 2; }
            if (cb_GPS_Window.SelectedItem == "2x2 (4切割)" || cb_GPS_Window.SelectedItem == "2 x 2") { ScratchPad.MapType = 4; }
            if (cb_GPS_Window.SelectedItem == "3x2 (6切割)" || cb_GPS_Window.SelectedItem == "3 x 2") { ScratchPad.MapType = 6; }
            if (cb_GPS_Window.SelectedItem == "3x3 (9切割)" || cb_GPS_Window.SelectedItem == "3 x 3") { ScratchPad.MapType = 9; }
            if (cb_GPS_Window.SelectedItem == "4x3 (12切割)" || cb_GPS_Window.SelectedItem == "4 x 3") { ScratchPad.MapType = 12; }
            if (cb_GPS_Window.SelectedItem == "4x4 (16切割)" || cb_GPS_Window.SelectedItem == "4 x 4") { ScratchPad.MapType = 16; }
            string[] window = { ScratchPad.MapType.ToString().Trim() };
            File.WriteAllLines(Application.StartupPath + @"\set\MoreWindow.ini", window);
            CarsMap();
            UpPage();
            upMoreMap(0);
        }
        /// <summary>
        /// Jumps to page 1 by updating Page and the page text, and showing "1" in the page combo
        /// box.
        /// </summary>
        private void btn_P_first_Click(object sender, EventArgs e)
        {
            Page = 1;
            txt_P_page.Text = Page + " / " + MaxPage;
            com_page.Text = Page.ToString();
        }
        /// <summary>
        /// Steps back one page, stopping at page 1. The combo box text is set even when the page
        /// does not change.
        /// </summary>
        private void btn_P_prev_Click(object sender, EventArgs e)
        {
            if (Page > 1)
            {
                Page--;
                txt_P_page.Text = Page + " / " + MaxPage;
            }
            com_page.Text = Page.ToString();
        }
        /// <summary>
        /// Looks up the typed address with GetAddress.addresstolat and opens the coordinate window
        /// on the result. A lookup exception shows its full text in a message box and leaves a
        /// not-found message in the box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = GetAddress.addresstolat(textBox1.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                textBox1.Text = "查無地址資料";
                return;
            }
            try
            {
                if (formTool.frm_messagelatlng == null) { formTool.frm_messagelatlng = new frm_messagelatlng(); }
                // The result is split on commas. The second field is passed first and the first
                // field second. A missing field or non-numeric text falls into the catch, which
                // shows a failure message and keeps panel37 visible.
                formTool.frm_messagelatlng.sellatlng(double.Parse(textBox1.Text.Split(',')[1]), double.Parse(textBox1.Text.Split(',')[0]));
                formTool.frm_messagelatlng.BringToFront();
                formTool.frm_messagelatlng.Show();
                textBox1.Text = "";
            }
            catch { textBox1.Text = "查詢失敗"; return; }
            // The search panel is hidden only after the coordinate window has been shown.
            panel37.Visible = false;
        }
        /// <summary>
        /// Advances one page while the page shown in the combo box is below MaxPage. Setting
        /// SelectedIndex raises SelectedIndexChanged, which redraws the new page. An empty combo
        /// box is treated as page 1, and non-numeric text throws from int.Parse.
        /// </summary>
        private void btn_P_next_Click(object sender, EventArgs e)
        {
            if (com_page.Text == "") { com_page.Text = "1"; }
            if (MaxPage > int.Parse(com_page.Text))
            {
                Page++;
                txt_P_page.Text = Page + " / " + MaxPage;
                com_page.SelectedIndex = Page - 1;
            }
        }
        private void com_page_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Makes the chosen page current when it is no more than MaxPage, and copies its index into
        /// pageNum so the rotation timer continues from here. The redraw runs even when the number
        /// is rejected.
        /// </summary>
        private void com_page_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (com_page.Text == "") { com_page.Text = "1"; }
            if (MaxPage + 1 > int.Parse(com_page.Text))
            {
                Page = int.Parse(com_page.Text);
                pageNum = com_page.SelectedIndex;
                txt_P_page.Text = Page + " / " + MaxPage;
            }
            upMoreMap(0);
        }
        /// <summary>
        /// Turns the distance shown in the zoom box into a map zoom level, where a shorter distance
        /// gives a higher level. For example, "1 Km" gives 13 and "50 M" gives 17. Text that
        /// matches no entry leaves setzoom unchanged, and the new level takes effect the next time
        /// setMap runs.
        /// </summary>
        private void cb_gps_zoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_gps_zoom.Text == "1公里" || cb_gps_zoom.Text == "1 Km") { setzoom = "13"; }
            else if (cb_gps_zoom.Text == "500公尺" || cb_gps_zoom.Text == "500 M") { setzoom = "14"; }
            else if (cb_gps_zoom.Text == "200公尺" || cb_gps_zoom.Text == "200 M") { setzoom = "15"; }
            else if (cb_gps_zoom.Text == "100公尺" || cb_gps_zoom.Text == "100 M") { setzoom = "16"; }
            else if (cb_gps_zoom.Text == "50公尺" || cb_gps_zoom.Text == "50 M") { setzoom = "17"; }
            else if (cb_gps_zoom.Text == "2公里" || cb_gps_zoom.Text == "2 Km") { setzoom = "12"; }
            else if (cb_gps_zoom.Text == "5公里" || cb_gps_zoom.Text == "5 Km") { setzoom = "11"; }
            else if (cb_gps_zoom.Text == "10公里" || cb_gps_zoom.Text == "10 Km") { setzoom = "10"; }
        }
        /// <summary>
        /// Appends a tab-separated timestamped line to a log file named by year, month, day and
        /// 24-hour hour, so each hour writes to a new file. Any I/O failure, such as a missing log
        /// folder, is swallowed.
        /// </summary>
        private void savelog(string result)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\" + DateTime.Now.ToString("yyyyMMddHH") + ".txt", true);
                sw.WriteLine(DateTime.Now.ToString() + "\t" + result);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows or hides the KML layer on every panel of the current grid, only for the "Map0"
        /// provider. Panels are indexed from 1 to MapType inclusive.
        /// </summary>
        private void cb_MapKml_CheckedChanged(object sender, EventArgs e)
        {
            if (ScratchPad.setMAP == "Map0")
            {
                if (!cb_MapKml.Checked)
                {
                    for (int i = 1; i < ScratchPad.MapType + 1; i++)
                    {
                        webview2[i].ExecuteScriptAsync("setkmlLayerC()");
                    }

                }
                else
                {
                    for (int i = 1; i < ScratchPad.MapType + 1; i++)
                    {
                        webview2[i].ExecuteScriptAsync("setkmlLayer()");
                    }
                }
            }

        }

        /// <summary>
        /// Rotates through the pages. pageNum moves forward and wraps to 0 after the last item.
        /// Setting SelectedIndex raises the page change that redraws the maps. An exception, such
        /// as an empty page list, is swallowed.
        /// </summary>
        private void timer_rotate_Tick(object sender, EventArgs e)
        {
            try
            {
                pageNum++;
                if (pageNum < com_page.Items.Count) { com_page.SelectedIndex = pageNum; }
                else { pageNum = 0; com_page.SelectedIndex = pageNum; }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws every fence from frm_index.FenceLatlng on panels 1 to 16 for the "Map0" provider,
        /// after clearing those panels. Each fence string holds comma-separated coordinate pairs.
        /// For example, "25.0,121.5,25.1,121.6" gives two addFence1 calls followed by one addFence2
        /// call that ends the fence.
        /// </summary>
        private void setFence()
        {
            try
            {
                if (ScratchPad.setMAP == "Map0")
                {
                    for (int i = 0; i < 16; i++) { webview2[i + 1].ExecuteScriptAsync("ClsData()"); }
                    for (int j = 0; j < formTool.frm_index.FenceLatlng.Count(); j++)
                    {
                        for (int i = 1; i < 17; i++)
                        {
                            string[] FenceData = formTool.frm_index.FenceLatlng[j].Split(',');
                            // Halving the field count with integer division pairs the values up,
                            // so an odd trailing value is ignored.
                            int len = FenceData.Length / 2;
                            int xsit = 0;
                            int ysit = 1;
                            for (int k = 0; k < len; k++)
                            {
                                // A pair is sent only when both halves parse as invariant-culture
                                // numbers. They are spliced into the script as raw text, and a
                                // pair that is not numeric is skipped while the next pair is still
                                // read.
                                if (double.TryParse(FenceData[xsit], NumberStyles.Float, CultureInfo.InvariantCulture, out _) && double.TryParse(FenceData[ysit], NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                                {
                                    webview2[i].ExecuteScriptAsync("addFence1(1," + FenceData[xsit] + "," + FenceData[ysit] + ")");
                                }
                                ysit += 2;
                                xsit += 2;
                            }
                            webview2[i].ExecuteScriptAsync("addFence2()");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the designer's components container, then lets the base Form dispose its handle
        /// and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
