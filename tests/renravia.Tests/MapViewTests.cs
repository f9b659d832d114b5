/*
 * Exercises the map views reached from the main window: the multi-pane form formTool.frm_moreCar
 * with its group paging and distance panel, the all-vehicle and one-vehicle maps, and the GPS
 * list. Each browser's Log holds the scripts sent to it as lines beginning with script, so map
 * output is checked as text. Vehicles are referred to by their index into the main window's
 * arrays. The multi-pane form keeps those indexes as strings in its web array, with web[0] feeding
 * pane 1. Tests that change a table row, a landmark name or upTime restore them in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace renravia.Tests
{
    public class MapViewTests
    {
        /// <summary>
        /// Picks one pane's browser from an array field of the form and returns its script log.
        /// </summary>
        static string Log(Form form, string field, int pane) => Ui.Field<WebView2[]>(form, field)[pane].Log;

        /// <summary>
        /// Invokes a private event handler by name with the given sender and empty event args, as
        /// the control would.
        /// </summary>
        static void Handle(object form, string handler, object sender) => Ui.Call(form, handler, sender, EventArgs.Empty);

        [Fact]
        public void MultiMapLaysOutPanesAndSendsEachPaneItsVehicle()
        {
            Session.Main();
            var more = formTool.frm_moreCar;
            Ui.Run(() =>
            {
                var zoom = Ui.Field<ComboBox>(more, "cb_gps_zoom");
                zoom.Text = "1公里";
                // The zoom handler turns 1公里 into map zoom 13, checked below as setzoom.
                Handle(more, "cb_gps_zoom_SelectedIndexChanged", zoom);
                // Window choice 2 gives MapType 4, saved as the first line of MoreWindow.ini, with
                // panels 1 to 4 shown and panel 5 hidden.
                Ui.Field<ComboBox>(more, "cb_GPS_Window").SelectedIndex = 2;
                Assert.Equal(4, ScratchPad.MapType);
                Assert.Equal("4", File.ReadAllLines(Path.Combine(Application.StartupPath, "set", "MoreWindow.ini"))[0]);
                var panels = Ui.Field<Panel[]>(more, "wb_panel");
                Assert.All(panels.Skip(1).Take(4), p => Assert.True(p.Visible));
                Assert.False(panels[5].Visible);
                var main = formTool.frm_index;
                // web is zero-based but panes start at 1. So the vehicle in web[1] is the one
                // whose coordinates pane 2 receives, and whose date and address, two spaces apart,
                // label 2 shows.
                int second = int.Parse(Ui.Field<string[]>(more, "web")[1]);
                Assert.Contains("script AddData(\"" + main.mLat[second] + "," + main.mLong[second] + "\"", Log(more, "webview2", 2));
                Assert.Equal("13", more.setzoom);
                Assert.Equal(main.mdate[second] + "  " + main.mAddress[second], Ui.Field<Label[]>(more, "lbl_map_t")[2].Text);

                var first = Ui.Field<ComboBox>(more, "cb_list_car1");
                first.Text = "ABC-1005";
                // Committing a plate in the first car list sends pane 1 that vehicle's
                // coordinates: ABC-1005 at 22.6300,120.3100.
                Handle(more, "cb_list_car1_SelectionChangeCommitted", first);
                Assert.Contains("script AddData(\"22.6300,120.3100\"", Log(more, "webview2", 1));

                // upcardown writes the web array as one comma-joined line to more_record.ini.
                more.upcardown();
                string record = File.ReadAllText(Path.Combine(Application.StartupPath, "set", "more_record.ini"));
                Assert.Equal(string.Join(",", Ui.Field<string[]>(more, "web")) + Environment.NewLine, record);

                // Landmarks go to every pane that has a browser, their names kept inside the script's strings.
                string name = main.CoordName[0];
                main.CoordName[0] = "台北\"車站\\";
                try
                {
                    Ui.Call(more, "setCoord");
                }
                finally
                {
                    main.CoordName[0] = name;
                }
                Assert.Contains("script CoordDate(\"1\",\"台北\\u0022車站\\u005c\",", Log(more, "webview2", 16));
                // Pane 16 is the last to get landmarks; pane 17 gets none.
                Assert.DoesNotContain("CoordDate", Log(more, "webview2", 17));
            });
        }

        [Fact]
        public void GroupFillsPanesWithThatGroupsVehiclesAndPagesRotate()
        {
            Session.Main();
            var more = formTool.frm_moreCar;
            Ui.Run(() =>
            {
                // With window choice 1 and group 南區, the group's vehicles 3, 4 and 5 fill the
                // panes over two pages. Car list 1 shows the first of them, ABC-1004.
                Ui.Field<ComboBox>(more, "cb_GPS_Window").SelectedIndex = 1;
                var group = Ui.Field<ComboBox>(more, "cb_group");
                group.Text = "南區";
                Handle(more, "cb_group_SelectedIndexChanged", group);
                Assert.Equal(new[] { "3", "4", "5" }, Ui.Field<string[]>(more, "web").Take(3));
                Assert.Equal(2, more.MaxPage);
                Assert.Equal("1 / 2", Ui.Field<TextBox>(more, "txt_P_page").Text);
                Assert.EndsWith("ABC-1004", Ui.Field<ComboBox>(more, "cb_list_car1").Text);
                // The rotation timer moves to the next page and wraps from the last page, 2, back
                // to 1.
                Handle(more, "timer_rotate_Tick", null);
                Assert.Equal(2, more.Page);
                Handle(more, "timer_rotate_Tick", null);
                Assert.Equal(1, more.Page);
                // upRotate reads ScratchPad.revolve: true starts the timer at revolveTime × 1000
                // ms, and false stops it. The flag is reset at once so other tests see it off.
                ScratchPad.revolve = true;
                more.upRotate();
                ScratchPad.revolve = false;
                var rotate = Ui.Field<Timer>(more, "timer_rotate");
                Assert.True(rotate.Enabled);
                Assert.Equal(ScratchPad.revolveTime * 1000, rotate.Interval);
                more.upRotate();
                Assert.False(rotate.Enabled);
                // Unlike rotation, the next button stops at MaxPage: a second click leaves page 2.
                Handle(more, "btn_P_next_Click", null);
                Assert.Equal(2, more.Page);
                Handle(more, "btn_P_next_Click", null);
                Assert.Equal(2, more.Page);
            });
        }

        [Fact]
        public void DistancePanelListsVehiclesFromTheGeocodedPlace()
        {
            var main = Session.Main();
            var more = formTool.frm_moreCar;
            var address = Ui.Field<TextBox>(more, "textBox1");
            var search = Ui.Field<Button>(more, "button1");
            // Calling the handler directly opens the distance panel, whose menu item
            // MainWindowTests finds unavailable for this account.
            Ui.Run(() => Ui.Call(main, "toolStripMenuItem10_Click", null, EventArgs.Empty));
            // A known place shows no message and empties the box. The grid then lists all six
            // vehicles with their distance from it: ABC-1001 about 5, ABC-1004 between 290 and
            // 300.
            Assert.Empty(Ui.Messages(() => { address.Text = "台北101"; search.PerformClick(); }));
            Assert.Equal("", Ui.Run(() => address.Text));
            var rows = Ui.Run(() => Ui.Field<DataGridView>(formTool.frm_messagelatlng, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .ToDictionary(r => (string)r.Cells[0].Value, r => (double)r.Cells[1].Value));
            Assert.Equal(6, rows.Count);
            Assert.InRange(rows["ABC-1001"], 4.9, 5.1);
            Assert.InRange(rows["ABC-1004"], 290, 300);

            Ui.Run(() => Ui.Call(main, "toolStripMenuItem10_Click", null, EventArgs.Empty));
            // A place the geocoder does not know shows one message and leaves 查無地址資料 in the
            // address box.
            string[] shown = Ui.Messages(() => { address.Text = "無此地點"; search.PerformClick(); });
            Assert.Single(shown);
            Assert.Equal("查無地址資料", Ui.Run(() => address.Text));
        }

        [Fact]
        public void AllCarListsVehiclesAndLocksOnADoubleClickedOne()
        {
            var main = Session.Main();
            Ui.Run(() =>
            {
                Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItem_AllCar").PerformClick();
                Ui.Pump(500);
                var all = formTool.frm_AllCar;
                Assert.Equal("frm_AllCar", formTool.showForm);
                all.upList();
                var grid = Ui.Field<DataGridView>(all, "dgvALL");
                Assert.Equal(6, grid.Rows.Count);
                // Column 12 holds the IMEI; row 2 is the third demo vehicle.
                Assert.Equal("860000000000003", grid.Rows[2].Cells[12].Value);
                grid.CurrentCell = grid.Rows[2].Cells[3];
                // Double-clicking row 2 locks the map on that vehicle. iFocous becomes 2, and the
                // last script is SetMarkStart(2), after an AddData with its coordinates.
                Ui.Call(all, "dgvALL_CellContentDoubleClick", grid, new DataGridViewCellEventArgs(3, 2));
                Assert.Equal(2, all.iFocous);
                string log = Ui.Field<WebView2>(all, "webView21").Log;
                Assert.Contains("script AddData(\"25.0800,121.5800\"", log);
                Assert.EndsWith("script SetMarkStart(2)", log.TrimEnd());
                // clearDoubleClick resets the lock to -1 and ends with setZoom(9) followed by
                // MarkStart().
                all.clearDoubleClick();
                Assert.Equal(-1, all.iFocous);
                Assert.EndsWith("script setZoom(9)\nscript MarkStart()", Ui.Field<WebView2>(all, "webView21").Log.Replace("\r", "").TrimEnd());

                // A status without an icon gets icon 0, not the previous vehicle's.
                main.mCond[4] = "維修";
                try
                {
                    all.SetMarkAll();
                }
                finally
                {
                    main.mCond[4] = "停車";
                }
                // AddData's arguments are the coordinates, the plate with the state label, vehicle
                // index 4 and icon 0.
                Assert.Contains("script AddData(\"22.6300,120.3100\",\"ABC-1005 維修\",4,0,", Ui.Field<WebView2>(all, "webView21").Log);
            });
        }

        [Fact]
        public void OneCarAndListFollowThePoll()
        {
            var main = Session.Main();
            Ui.Run(() =>
            {
                Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItem_OneCar").PerformClick();
                Ui.Pump(1500);
                Assert.Equal("frm_OneCar", formTool.showForm);
                Assert.Contains("script AddData(\"25.0480,121.5172\"", Ui.Field<WebView2>(formTool.frm_OneCar, "webView21").Log);
                Assert.StartsWith("https://", formTool.frm_OneCar.getMapKey("1"));
                main.toolStripMenuItem_GPSList.PerformClick();
                var grid = Ui.Field<DataGridView>(formTool.frm_GPSList, "dgvList");
                Assert.Equal("停車", grid.Rows[4].Cells[5].Value);
            });
            int upTime = ScratchPad.upTime;
            try
            {
                ScratchPad.upTime = 1;
                // Vehicle 5, row 4 of the GPS list, turns 熄火, and the short upTime lets the list
                // show it within 25 s. Stopping with toolStripMenuItem2 must keep the last shown
                // value.
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "熄火", "860000000000005");
                Ui.Run(() =>
                {
                    main.toolStripMenuItem2.PerformClick();
                    main.toolStripMenuItem6.PerformClick();
                    Ui.PumpUntil(() => (string)Ui.Field<DataGridView>(formTool.frm_GPSList, "dgvList").Rows[4].Cells[5].Value == "熄火", 25000);
                    main.toolStripMenuItem2.PerformClick();
                    Assert.Equal("熄火", Ui.Field<DataGridView>(formTool.frm_GPSList, "dgvList").Rows[4].Cells[5].Value);
                });
            }
            finally
            {
                // Restores 停車 and reruns selCarNum so the arrays and lists match the database
                // again.
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "停車", "860000000000005");
                ScratchPad.upTime = upTime;
                Ui.Run(() => main.selCarNum());
            }
        }

        [Fact]
        public void ClosedWindowsReopenAndKeepTheMultiMap()
        {
            var main = Session.Main();
            Ui.Run(() =>
            {
                var more = formTool.frm_moreCar;
                // Maps a menu item to the formTool field holding the view it opens; any item not
                // ending in AllCar or OneCar maps to the track view.
                Func<string, Form> shown = item => item.EndsWith("AllCar") ? formTool.frm_AllCar
                    : item.EndsWith("OneCar") ? (Form)formTool.frm_OneCar : formTool.frm_track;
                foreach (var item in new[] { "toolStripMenuItem_AllCar", "toolStripMenuItem_OneCar", "航跡查詢ToolStripMenuItem" })
                {
                    var menu = Ui.Field<ToolStripMenuItem>(main, item);
                    menu.PerformClick();
                    Ui.Pump(300);
                    Form view = shown(item);
                    view.Close();
                    Ui.Pump(300);
                    menu.PerformClick();
                    Ui.Pump(300);
                    Form reopened = shown(item);
                    // Closing a view must let the menu create a new, visible instance, while the
                    // multi-pane form stays the same object throughout.
                    Assert.NotSame(view, reopened);
                    Assert.True(reopened.Visible);
                }
                Assert.Same(more, formTool.frm_moreCar);
            });
        }
    }
}
