/*
 * Lays out a grid of car panels inside Pnl_MoreCar_ and keeps each slot's combo box, web view and
 * marker in step with the car that slot shows. The web array holds one entry for every slot across
 * all pages: the car's position in formTool.frm_index.mIMEIs as text, "-1" for a slot the user
 * cleared, or "" for an unused slot. A slot on page Page is stored at (Page - 1) *
 * ScratchPad.MapType + slot - 1. Picking a car in a combo, or a group in cb_group, writes web and
 * then calls upMoreMap, which reads web back, fills the combo and calls SetMarkeAll. CarsMap sizes
 * and places the panels from the MapType and panel size current at the time of the call.
 */
using AxCMSV6OCXLib;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;

namespace renravia
{
    public partial class frm_moreCar : Form
    {
        /// <summary>
        /// Splits Pnl_MoreCar_ into ScratchPad.MapType equal cells using integer division. Any
        /// remainder is left as an uncovered strip at the right and bottom: a 1001 by 900 container
        /// with MapType 9 gives 333 by 300 cells and a 2-pixel strip on the right. Panels beyond
        /// the chosen count are neither hidden nor moved here. Any exception is shown in a message
        /// box rather than passed to the caller.
        /// </summary>
        public void CarsMap()
        {
            //資訊顯示控件
            for (int i = 1; i <= 16; i++)
            {
                // All sixteen web views go back to (0, 0) within their container, including those
                // the chosen layout leaves out, before any resizing.
                webview2[i].Location = new System.Drawing.Point(0, 0);
            }
           
            try
            {

                // MapType chooses the grid: 1 is 1x1, 2 is two columns by one row, 4 is 2x2, 6 is
                // three columns by two rows, 9 is 3x3, 12 is four columns by three rows, and 16 is
                // 4x4.
                switch (ScratchPad.MapType)
                {
                    case 1:
                        //可視
                        for (int i = 1; i <= 1; i++)
                        {
                            wb_panel[i].Visible = true;
                            // A single cell takes the whole container.
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 1;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 1;
                            webview2[i].Width = wb_panel[i].Width;
                            // The web view fills its panel except for panel1's height plus a
                            // 2-pixel margin; a 450-pixel cell with a 30-pixel panel1 gives a
                            // 418-pixel web view. The same rule is repeated in every case below.
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        break;
                    // Two cells side by side, each half the container width and its full height.
                    case 2:
                        for (int i = 1; i <= 2; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 2;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 1;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        // The second column starts at the same integer half-width used for the
                        // cell widths, so the two cells meet without a gap.
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 2, 0);
                        break;
                    // Four cells in two rows of two, numbered row by row: 1 and 2 on top, 3 and 4
                    // below.
                    case 4:
                        for (int i = 1; i <= 4; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 2;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 2;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 2, 0);
                        wb_panel[3].Location = new Point(0, this.Pnl_MoreCar_.Height / 2);
                        wb_panel[4].Location = new Point(this.Pnl_MoreCar_.Width / 2, this.Pnl_MoreCar_.Height / 2);
                        break;
                    // Three columns by two rows; a 1200 by 900 container gives 400 by 450 cells,
                    // with slot 6 at (800, 450).
                    case 6:
                        for (int i = 1; i <= 6; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 3;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 2;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 3, 0);
                        // Dividing before multiplying puts the third column at exactly twice the
                        // cell width. For a 1001-pixel container that is 333 * 2 = 666, matching
                        // the widths, rather than 1001 * 2 / 3 = 667.
                        wb_panel[3].Location = new Point((this.Pnl_MoreCar_.Width / 3) * 2, 0);
                        wb_panel[4].Location = new Point(0, this.Pnl_MoreCar_.Height / 2);
                        wb_panel[5].Location = new Point(this.Pnl_MoreCar_.Width / 3, this.Pnl_MoreCar_.Height / 2);
                        wb_panel[6].Location = new Point((this.Pnl_MoreCar_.Width / 3) * 2, this.Pnl_MoreCar_.Height / 2);
                        break;
                    // Nine cells in a 3x3 grid; slot n lands in column (n - 1) % 3 and row (n - 1)
                    // / 3.
                    case 9:
                        for (int i = 1; i <= 9; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 3;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 3;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 3, 0);
                        wb_panel[3].Location = new Point(this.Pnl_MoreCar_.Width / 3 * 2, 0);
                        // Rows start at multiples of Height / 3, again divided first, so each row
                        // begins where the row above ends.
                        wb_panel[4].Location = new Point(0, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[5].Location = new Point(this.Pnl_MoreCar_.Width / 3, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[6].Location = new Point(this.Pnl_MoreCar_.Width / 3 * 2, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[7].Location = new Point(0, this.Pnl_MoreCar_.Height / 3 * 2);
                        wb_panel[8].Location = new Point(this.Pnl_MoreCar_.Width / 3, this.Pnl_MoreCar_.Height / 3 * 2);
                        wb_panel[9].Location = new Point(this.Pnl_MoreCar_.Width / 3 * 2, this.Pnl_MoreCar_.Height / 3 * 2);

                        break;
                    // Twelve cells in four columns by three rows; slot n lands in column (n - 1) %
                    // 4 and row (n - 1) / 4, e.g. slot 5 at (0, Height / 3).
                    case 12:
                        for (int i = 1; i <= 12; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 4;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 3;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 4, 0);
                        wb_panel[3].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, 0);
                        // The fourth column begins at three cell widths, Width / 4 * 3.
                        wb_panel[4].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, 0);
                        wb_panel[5].Location = new Point(0, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[6].Location = new Point(this.Pnl_MoreCar_.Width / 4, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[7].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[8].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, this.Pnl_MoreCar_.Height / 3);
                        wb_panel[9].Location = new Point(0, this.Pnl_MoreCar_.Height / 3 * 2);
                        wb_panel[10].Location = new Point(this.Pnl_MoreCar_.Width / 4, this.Pnl_MoreCar_.Height / 3 * 2);
                        wb_panel[11].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, this.Pnl_MoreCar_.Height / 3 * 2);
                        wb_panel[12].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, this.Pnl_MoreCar_.Height / 3 * 2);

                        break;
                    // Sixteen cells in a 4x4 grid; slot 10 is (10 - 1) % 4 = column 1 and (10 - 1)
                    // / 4 = row 2, so it sits at (Width / 4, Height / 4 * 2).
                    case 16:
                        for (int i = 1; i <= 16; i++)
                        {
                            wb_panel[i].Visible = true;
                            wb_panel[i].Width = this.Pnl_MoreCar_.Width / 4;
                            wb_panel[i].Height = this.Pnl_MoreCar_.Height / 4;
                            webview2[i].Width = wb_panel[i].Width;
                            webview2[i].Height = wb_panel[i].Height - panel1.Height - 2;
                        }
                        wb_panel[1].Location = new Point(0, 0);
                        wb_panel[2].Location = new Point(this.Pnl_MoreCar_.Width / 4, 0);
                        wb_panel[3].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, 0);
                        wb_panel[4].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, 0);
                        wb_panel[5].Location = new Point(0, this.Pnl_MoreCar_.Height / 4);
                        wb_panel[6].Location = new Point(this.Pnl_MoreCar_.Width / 4, this.Pnl_MoreCar_.Height / 4);
                        wb_panel[7].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, this.Pnl_MoreCar_.Height / 4);
                        wb_panel[8].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, this.Pnl_MoreCar_.Height / 4);
                        wb_panel[9].Location = new Point(0, this.Pnl_MoreCar_.Height / 4 * 2);
                        wb_panel[10].Location = new Point(this.Pnl_MoreCar_.Width / 4, this.Pnl_MoreCar_.Height / 4 * 2);
                        wb_panel[11].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, this.Pnl_MoreCar_.Height / 4 * 2);
                        wb_panel[12].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, this.Pnl_MoreCar_.Height / 4 * 2);
                        wb_panel[13].Location = new Point(0, this.Pnl_MoreCar_.Height / 4 * 3);
                        wb_panel[14].Location = new Point(this.Pnl_MoreCar_.Width / 4, this.Pnl_MoreCar_.Height / 4 * 3);
                        wb_panel[15].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 2, this.Pnl_MoreCar_.Height / 4 * 3);
                        wb_panel[16].Location = new Point(this.Pnl_MoreCar_.Width / 4 * 3, this.Pnl_MoreCar_.Height / 4 * 3);

                        break;
                    // Counts not listed, such as 3 or 8, change no panel, but the size bookkeeping
                    // below still runs.
                    default:
                        break;
                }
                // sizeH and sizeW take this form's size only while formTool.frm_index is not
                // minimized; otherwise they keep their earlier values.
                if (formTool.frm_index.WindowState != FormWindowState.Minimized)
                {
                    sizeH = this.Height;
                    sizeW = this.Width;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// Handles a committed choice in any of the car combo boxes, which the switch tells apart
        /// by Name. An empty text marks the slot as cleared. Otherwise the chosen text is looked up
        /// in mIMEIs, its position is stored in web for this page's slot, and upMoreMap refreshes
        /// that slot. WinForms raises SelectionChangeCommitted only for changes made by the user,
        /// so the SelectedIndex writes in upMoreMap and cb_group_SelectedIndexChanged do not
        /// re-enter this handler.
        /// </summary>
        private void cb_list_car1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // j stays 0 when no case matches or an exception is thrown before it is set;
            // upMoreMap(0) then refreshes every slot on the page instead of one.
            int j = 0;
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                // A cleared combo hides its web view and stores "-1" at the slot's absolute
                // position. It then returns without calling upMoreMap, so SetMarkeAll is not
                // called for that slot.
                if (comboBox.Text == "")
                {
                    // The combo's position in list_Combobox counts from 0 while webview2 counts
                    // from 1, hence ind + 1.
                    int ind = list_Combobox.IndexOf(comboBox);
                    webview2[ind+1].Visible = false;
                    // With MapType 4 and Page 2, clearing the third combo (ind 2) writes web[2 +
                    // 4] = web[6].
                    web[ind + ScratchPad.MapType * ( Page-1)] = "-1"; //儲存以選取的車號
                    return;
                }
                
                
                // The web view is shown here from the list position and again in the switch from
                // the Name. Both refer to the same view when list_Combobox holds the combos in
                // cb_list_car1, cb_list_car2, ... order.
                int i = list_Combobox.IndexOf(comboBox);
                webview2[i+1].Visible =true;  // 現在顯示號碼
                
                // uIndex stays "0" when the text matches no entry, so an unknown text is stored as
                // the first car in mIMEIs. If entries repeat, the first exact match wins.
                string uIndex = "0"; //找到儲存的該車號資訊
                for (int j1 = 0; j1 < formTool.frm_index.mIMEIs.Count; j1++)
                {
                    if (comboBox.Text == formTool.frm_index.mIMEIs[j1])
                    {
                        // The position is stored as text because web holds strings, with "-1" and
                        // "" as the other values.
                        uIndex = j1.ToString();
                        break;
                    }
                }
                //判斷那個comboBox跑進來的
                String s = comboBox.Name.ToString();
                // The Name fixes the slot number: cb_list_carN shows webview2[N], writes web[N - 1
                // + MapType * (Page - 1)] and sets j to N for the refresh below.
                switch (s)
                {
                    case "cb_list_car1":
                        webview2[1].Visible = true;  // 現在顯示號碼
                        web[0 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 1;
                        break;
                    case "cb_list_car2":
                        webview2[2].Visible = true; // 現在顯示號碼
                        web[1 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 2;
                        break;
                    case "cb_list_car3":
                        webview2[3].Visible = true;  // 現在顯示號碼
                        web[2 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 3;
                        break;
                    case "cb_list_car4":
                        webview2[4].Visible = true;  // 現在顯示號碼
                        web[3 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 4;
                        break;
                    case "cb_list_car5":
                        webview2[5].Visible = true;  // 現在顯示號碼
                        web[4 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 5;
                        break;
                    case "cb_list_car6":
                        webview2[6].Visible = true;  // 現在顯示號碼
                        web[5 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 6;
                        break;
                    case "cb_list_car7":
                        webview2[7].Visible = true;  // 現在顯示號碼
                        web[6 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 7;
                        break;
                    case "cb_list_car8":
                        webview2[8].Visible = true;  // 現在顯示號碼
                        web[7 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 8;
                        break;
                    case "cb_list_car9":
                        webview2[9].Visible = true;  // 現在顯示號碼
                        web[8 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 9;
                        break;
                    case "cb_list_car10":
                        webview2[10].Visible = true;  // 現在顯示號碼
                        web[9 +ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 10;
                        break;
                    case "cb_list_car11":
                        webview2[11].Visible = true;  // 現在顯示號碼
                        web[10 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 11;
                        break;
                    case "cb_list_car12":
                        webview2[12].Visible = true;  // 現在顯示號碼
                        web[11 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 12;
                        break;
                    case "cb_list_car13":
                        webview2[13].Visible = true;  // 現在顯示號碼
                        web[12 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 13;
                        break;
                    case "cb_list_car14":
                        webview2[14].Visible = true;  // 現在顯示號碼
                        web[13 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 14;
                        break;
                    case "cb_list_car15":
                        webview2[15].Visible = true;  // 現在顯示號碼
                        web[14 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 15;
                        break;
                    case "cb_list_car16":
                        webview2[16].Visible = true;  // 現在顯示號碼
                        web[15 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 16;
                        break;
                    case "cb_list_car17":
                        webview2[17].Visible = true;  // 現在顯示號碼
                        web[16 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 17;
                        break;
                    case "cb_list_car18":
                        webview2[18].Visible = true;  // 現在顯示號碼
                        web[17 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 18;
                        break;
                    case "cb_list_car19":
                        webview2[19].Visible = true;  // 現在顯示號碼
                        web[18 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 19;
                        break;
                    case "cb_list_car20":
                        webview2[20].Visible = true;  // 現在顯示號碼
                        web[19 + ScratchPad.MapType * (Page - 1)] = uIndex;
                        j = 20;
                        break;
                    // A sender whose Name is not listed leaves j at 0 and adds no write to web in
                    // this switch.
                    default:
                        break;
                }
            } catch (Exception ex) { MessageBox.Show(ex.ToString());}
            // upMoreMap sits outside the try, so it still runs after a caught exception, using
            // whatever value j had reached.
            upMoreMap(j);
            upDown = true;  //做一次次偏移 
        }

        //一次顯示群組
        private void cb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills web with every car whose mGroup entry equals cb_group.Text, in mGroup order,
            // and loads the first MapType of them into the combos one at a time. It then rebuilds
            // the page count and page list. The page selector is reset to its first entry before
            // that work starts.
            com_page.SelectedIndex = 0;
            // The group name is read as text, so it is matched against mGroup entries by exact
            // string equality.
            string s = cb_group.Text;
            int j = 0;
            int num = 0;
            int otherCount = 0;
            // Each index i of mGroup is stored in web as the car's position, the value upMoreMap
            // later uses for mIMEIs. If cars 2, 5 and 7 belong to the chosen group, web starts
            // with "2", "5", "7".
            for (int i = 0; i < formTool.frm_index.mGroup.Count(); i++)
            {
                if (formTool.frm_index.mGroup[i] == s)
                {
                    // num counts the matches and is also the next position to write in web,
                    // starting from 0 whatever the current Page is.
                    web[num++] = i.ToString();
                    // Only the first MapType matches get a combo and a refresh here. Later matches
                    // exist only in web, at the positions that later pages read.
                    if (j<ScratchPad.MapType)
                    {
                        // The combo is first set to i + 1; upMoreMap below then sets the same
                        // combo's SelectedIndex to web's value i. Because this is a programmatic
                        // change, SelectionChangeCommitted is not raised, so the refresh is called
                        // directly.
                        list_Combobox[j].SelectedIndex = i+1;
                        // The slot number passed is j + 1 because upMoreMap counts slots from 1.
                        upMoreMap(j+1);
                        ++j;
                    }
                }
                else
                    otherCount++;
            }
            //計算有幾頁
            
            if (num% ScratchPad.MapType==0)
            {
                // The page count is the number of matches divided by MapType, rounded up: 8 cars
                // at MapType 4 give 2 pages, and 10 give 10 / 4 + 1 = 3. MapType is the divisor of
                // the modulo, so it must not be 0 here. A group with no cars gives 0 pages.
                MaxPage = (num / ScratchPad.MapType);
            }
            else
            {
                // Any remainder needs one more, partly filled page.
                MaxPage = (num / ScratchPad.MapType)+1;
            }
            //同步狀態
            Page = 1;
            // The label always starts at page 1, even when MaxPage is 0, giving "1 / 0" for an
            // empty group.
            txt_P_page.Text = "1 / " + MaxPage.ToString();
            // com_page is rebuilt with one entry per page, with texts "1" to MaxPage.
            com_page.Items.Clear();
            for (int i= 0; i < MaxPage; i++)
            {
                com_page.Items.Add((i+1).ToString());
            }
            // One "" is written after the matches for each car that did not match, so positions
            // num up to mGroup.Count - 1 are blanked. upMoreMap skips "" entries, so leftovers
            // from an earlier, larger group in that range are no longer shown.
            for (int i = 0; i < otherCount; i++)
            {
                web[num++] = "";
            }
        }
        /// <summary>
        /// Copies the car stored in web for a slot of the current page into that slot's combo and
        /// marker. winNum 1 to 20 refreshes one slot; 0 refreshes slots 1 to MapType in turn. The
        /// position read is (Page - 1) * MapType + winNum - 1, so MapType 4, Page 2, winNum 3 reads
        /// web[6]. Positions past the end of web and "" entries are skipped. While rdLog is set,
        /// carRecord's saved value replaces web's. Errors go to savelog, and an exception stops the
        /// remaining slots of a full refresh.
        /// </summary>
        public void upMoreMap(int winNum)
        {
            try
            {
                // A nonzero winNum refreshes only that slot; 0 takes the loop in the else branch.
                if (winNum != 0)
                {
                    int i = winNum;
                    // p is the offset of the current page's first slot in web and carRecord.
                    int p = ((Page - 1) * ScratchPad.MapType);
                    int ind = 0;
                    // This is the bounds check for position i - 1 + p: with 8 entries in web,
                    // position 7 passes and position 8 is skipped.
                    if (web.Count()- (i-1+p) > 0)
                    {
                        // An empty entry marks an unused slot and leaves the combo and marker as
                        // they are.
                        if(web[i-1+p].ToString() != "")
                        {

                            // TryParse leaves ind at 0 for text that is not a number, so such an
                            // entry shows the first car; "-1" parses to -1.
                            int.TryParse(web[i-1 + p], out ind);
                            // While rdLog is set, carRecord takes over whenever carRecord[i - 1]
                            // is below the combo's item count. It is written back into web at i -
                            // 1, the slot's first-page position, while ind is read from carRecord
                            // at the page-offset position i - 1 + p.
                            if (rdLog)
                            {
                                if (Convert.ToInt32(carRecord[i - 1]) < cb_list_car1.Items.Count)
                                {
                                    web[i - 1] = carRecord[i - 1];
                                    ind = Convert.ToInt32(carRecord[i - 1 + p]);
                                }
                                // rdLog is cleared after one slot, so on this path only the first
                                // single-slot refresh after it is set uses carRecord.
                                rdLog = false;
                            }
                            // A cleared slot ("-1") is shown here as the first car, unlike the
                            // full refresh below, which hides such a slot's web view.
                            if (ind == -1)
                                ind = 0;
                             
                            // Slot N maps to cb_list_carN. The MapType test skips combos outside
                            // the current layout, such as slot 7 when MapType is 6.
                            switch (i)
                            {
                                case 1:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car1.SelectedIndex = ind;
                                        // Both SelectedIndex and Text are set from the same ind,
                                        // so ind has to be inside the combo's items and inside
                                        // mIMEIs. Otherwise the assignment throws and the
                                        // exception is logged.
                                        cb_list_car1.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 2:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car2.SelectedIndex = ind;
                                        cb_list_car2.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 3:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car3.SelectedIndex = ind;
                                        cb_list_car3.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 4:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car4.SelectedIndex = ind;
                                        cb_list_car4.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 5:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car5.SelectedIndex = ind;
                                        cb_list_car5.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 6:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car6.SelectedIndex = ind;
                                        cb_list_car6.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 7:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car7.SelectedIndex = ind;
                                        cb_list_car7.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 8:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car8.SelectedIndex = ind;
                                        cb_list_car8.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 9:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car9.SelectedIndex = ind;
                                        cb_list_car9.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 10:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car10.SelectedIndex = ind;
                                        cb_list_car10.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 11:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car11.SelectedIndex = ind;
                                        cb_list_car11.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 12:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car12.SelectedIndex = ind;
                                        cb_list_car12.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 13:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car13.SelectedIndex = ind;
                                        cb_list_car13.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 14:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car14.SelectedIndex = ind;
                                        cb_list_car14.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 15:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car15.SelectedIndex = ind;
                                        cb_list_car15.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 16:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car16.SelectedIndex = ind;
                                        cb_list_car16.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 17:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car17.SelectedIndex = ind;
                                        cb_list_car17.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 18:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car18.SelectedIndex = ind;
                                        cb_list_car18.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 19:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car19.SelectedIndex = ind;
                                        cb_list_car19.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                case 20:
                                    if (((ScratchPad.MapType >= i)))
                                    {
                                        cb_list_car20.SelectedIndex = ind;
                                        cb_list_car20.Text = formTool.frm_index.mIMEIs[ind];
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // The marker is set even when the switch skipped the combo because i
                            // exceeds MapType.
                            SetMarkeAll(i, ind);
                            // carRecord keeps the shown index at the same absolute position as
                            // web; the rdLog branches read it back from there.
                            carRecord[p + i - 1] = ind.ToString();

                        }

                    }
                }
                else
                {
                    // Full refresh of the current page, one pass per slot from 1 to MapType. It
                    // uses the same page offset, bounds check and "" check as the single-slot
                    // path, but it never writes carRecord and leaves rdLog set.
                    for (int i = 1; i < ScratchPad.MapType+1; i++)
                    {
                        int p = ((Page - 1) * ScratchPad.MapType);
                        if (web.Count() - (i - 1 + p) > 0)
                        {
                            if (web[i - 1 + p].ToString() != "")
                            {
                                int index = 0;

                                // TryParse gives the starting value, which the rdLog branch may
                                // keep when carRecord fails its item-count test.
                                int.TryParse(web[i - 1 + p], out index);
                                // While rdLog is set, carRecord supplies the index under the same
                                // item-count test as the single-slot path. Otherwise the web text
                                // is converted again with Convert.ToInt32, which throws on text
                                // that is not a number; the logged exception then stops the
                                // remaining slots.
                                if (rdLog)
                                {
                                    if (Convert.ToInt32(carRecord[i - 1]) < cb_list_car1.Items.Count)
                                    {
                                        web[i - 1] = carRecord[i - 1];
                                        index = Convert.ToInt32(carRecord[i - 1 + p]);
                                    }
                                }
                                else
                                {
                                    index = Convert.ToInt32(web[i - 1 + p]);
                                }
                                
                                // Values above cb_list_car1.Items.Count are reset to the first
                                // car; with 20 items, an index of 25 becomes 0.
                                if (index > cb_list_car1.Items.Count)
                                {
                                    index = 0;
                                }
                                // A cleared slot ("-1") has its web view hidden and gets neither a
                                // marker nor combo text, and the loop moves on to the next slot.
                                if (index == -1)
                                {
                                    webview2[i].Visible = false;
                                    continue;
                                }
                                else
                                {
                                    // The marker is set before the combo text, for every slot that
                                    // is not cleared.
                                    SetMarkeAll(i, index);
                                }
                                // Only the combo's Text is set on this path, from mIMEIs, and not
                                // its SelectedIndex as in the single-slot path.
                                switch (i)
                                {
                                    
                                    case 1:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;

                                        // An index at or beyond mIMEIs.Count makes the read throw.
                                        // The outer catch logs it, and the refresh of later slots
                                        // ends there.
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car1.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car1.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 2:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car2.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car2.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 3:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car3.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car3.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 4:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car4.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car4.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 5:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car5.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car5.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 6:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car6.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car6.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 7:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car7.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car7.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 8:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car8.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car8.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 9:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car9.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car9.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 10:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car10.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car10.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 11:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car11.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car11.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 12:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car12.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car12.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 13:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car13.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car13.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 14:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car14.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car14.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 15:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car15.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car15.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 16:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car16.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car16.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }

                                    // Slots 17 to 20 repeat the same assignment for the combos
                                    // beyond the sixteen cells that CarsMap can lay out.
                                    case 17:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car17.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car17.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 18:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car18.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car18.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 19:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car19.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car19.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    case 20:
                                        if (!(ScratchPad.MapType >= i))
                                            continue;
                                        if (index >= formTool.frm_index.mIMEIs.Count)
                                        {
                                            cb_list_car20.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                        else
                                        {
                                            cb_list_car20.Text = formTool.frm_index.mIMEIs[index]; break;
                                        }
                                    default:
                                        break;
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex) { savelog(ex.ToString()); }
        }
    }
}
