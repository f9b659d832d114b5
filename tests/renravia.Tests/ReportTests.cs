/*
 * Drives the report windows through their private handlers and controls by reflection. The tests
 * check query results, the map script, Excel export and the date-range rule. OpenFenceReport
 * reuses formTool.frm_reportFence if an earlier test already opened it, then selects index 1 in
 * cb_carNum and sets the range. The login from Session.Main and the forms held in formTool
 * therefore persist between tests, which is why the tests set every input they depend on.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace renravia.Tests
{
    public class ReportTests
    {
        static frm_reportFence OpenFenceReport(DateTime start, DateTime end)
        {
            var main = Session.Main();
            return Ui.Run(() =>
            {
                // The menu handler runs only while no fence report exists, so later calls reuse
                // the same window.
                if (formTool.frm_reportFence == null) Ui.Call(main, "toolStripMenuItem圍籬_Click", null, EventArgs.Empty);
                var report = formTool.frm_reportFence;
                Ui.Field<ComboBox>(report, "cb_carNum").SelectedIndex = 1;
                Ui.Field<DateTimePicker>(report, "dtp_Start").Value = start;
                Ui.Field<DateTimePicker>(report, "dtp_End").Value = end;
                return report;
            });
        }

        [Fact]
        public void LandmarkReportReadsTheTeamsLogAndExports()
        {
            // The end is 2 December at midnight, and the expected 2026/12/02 00:00:00 row shows
            // that an end at that exact time is included.
            var report = OpenFenceReport(new DateTime(2026, 12, 1), new DateTime(2026, 12, 2));
            var search = Ui.Field<Button>(report, "button_Sel");
            var grid = Ui.Field<DataGridView>(report, "dgv_fence");
            // A header click on the empty grid does nothing.
            Ui.Run(() =>
            {
                grid.Rows.Clear();
                // Row index -1 is a header click.
                Ui.Call(report, "dgv_fence_CellClick", grid, new DataGridViewCellEventArgs(1, -1));
            });
            // The four-second pump gives the query time to finish, and exactly one completion
            // message must appear.
            Assert.Equal(new[] { "查詢完畢" }, Ui.Messages(() => { search.PerformClick(); Ui.Pump(4000); }));
            // Cells 2, 3 and 6 hold the time, the state and the landmark.
            var rows = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + " " + r.Cells[3].Value + " " + r.Cells[6].Value).ToArray());
            Assert.Equal(new[] { "2026/12/01 00:00:00 熄火 台北車站", "2026/12/01 06:00:00 怠速 台北車站", "2026/12/01 12:00:00 超速 台北101",
                "2026/12/02 00:00:00 熄火 台北車站" }, rows);
            // Row 1, the 怠速 entry, shows its distance in cell 10 as "102公尺".
            Assert.Equal("102公尺", Ui.Run(() => grid.Rows[1].Cells[10].Value));

            Ui.Run(() =>
            {
                // The current cell and the event arguments both point at row 2, the 超速 台北101 row.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Ui.Call(report, "dgv_fence_CellClick", grid, new DataGridViewCellEventArgs(1, 2));
            });
            string log = Ui.Field<WebView2>(report, "webView21").Log;
            // Clicking that row sends its coordinates to the page through an AddData script call.
            Assert.Contains("script AddData(\"25.0341,121.5646\"", log);
            // The text after the last "CoordDate" must name 台北101, so the most recent script
            // carries the clicked landmark.
            Assert.Contains("\"台北101\"", log.Substring(log.LastIndexOf("CoordDate")));

            string file = Path.Combine(Path.GetTempPath(), "renravia-fence.xls");
            File.Delete(file);
            Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => Ui.Field<Button>(report, "button_ToExcel").PerformClick(), file));
            string[] lines = File.ReadAllLines(file, Encoding.Unicode);
            // The file has five lines: one header line plus the four rows found.
            Assert.Equal(5, lines.Length);
            // Index 3 is the third data row, the 12:00 超速 entry.
            Assert.Contains("\t2026/12/01 12:00:00\t超速\t", lines[3]);
        }

        [Fact]
        public void LandmarkReportReadsEveryMonthOfTheRange()
        {
            // Log tables are split by month in the name, so this table holds the November log for
            // the same IMEI and makes the range cross a month boundary.
            const string november = "Log_U74G_202611_860000000000001";
            Db.LogExec("create table " + november + " (time datetime, ACC nvarchar(10), latitude float, longitude float, speed float, externalV float, address nvarchar(200), Direct float)");
            try
            {
                Db.LogExec("insert into " + november + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    "2026/11/30 23:00:00", "0", "25.0478", "121.517", "0", "12.0", "台北市中正區", "0");
                // The range runs from noon on 30 November to 01:00 on 1 December, so rows from
                // both the November and December tables are expected, in time order.
                var report = OpenFenceReport(new DateTime(2026, 11, 30, 12, 0, 0), new DateTime(2026, 12, 1, 1, 0, 0));
                Assert.Equal(new[] { "查詢完畢" }, Ui.Messages(() => { Ui.Field<Button>(report, "button_Sel").PerformClick(); Ui.Pump(4000); }));
                var rows = Ui.Run(() => Ui.Field<DataGridView>(report, "dgv_fence").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray());
                Assert.Equal(new[] { "2026/11/30 23:00:00", "2026/12/01 00:00:00" }, rows);
            }
            finally
            {
                // The November table is dropped even when an assertion fails, so later runs can
                // create it again.
                Db.LogExec("drop table " + november);
            }
        }

        [Fact]
        public void EngineOffMoveReportOpensWithNoVehicles()
        {
            var main = Session.Main();
            // The vehicle list is copied before it is emptied, so it can be restored afterwards.
            var vehicles = main.mIMEIs.ToList();
            Exception error = null;
            // Exceptions raised on the UI thread go to Application.ThreadException, and this
            // handler records them so the test can assert none occurred.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => error = e.Exception;
            Ui.Run(() =>
            {
                main.mIMEIs.Clear();
                Application.ThreadException += caught;
                try
                {
                    Ui.Call(main, "熄火移動ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The pump lets any deferred work from the handler run while the vehicle list
                    // is still empty.
                    Ui.Pump(300);
                }
                finally
                {
                    Application.ThreadException -= caught;
                    // The vehicle list is restored in finally, because later tests rely on the
                    // session's vehicles.
                    main.mIMEIs.AddRange(vehicles);
                }
                Assert.Null(error);
                Assert.True(formTool.frm_Report_OffMove.Visible);
                formTool.frm_Report_OffMove.Close();
            });
        }

        [Fact]
        public void LandmarkReportRefusesAWeekOrMore()
        {
            // From 1 to 8 December is exactly seven days, and that span is already refused.
            var report = OpenFenceReport(new DateTime(2026, 12, 1), new DateTime(2026, 12, 8));
            Assert.Equal(new[] { "查詢時間請勿超過一週" }, Ui.Messages(() => Ui.Field<Button>(report, "button_Sel").PerformClick()));
        }

        [Fact]
        public void ClockInReportDefaultsToTodayAndExportsItsColumns()
        {
            var main = Session.Main();
            var report = Ui.Run(() =>
            {
                Ui.Call(main, "ToolStripMenuItem11_Click", null, EventArgs.Empty);
                return formTool.frm_reportDa;
            });
            // The start defaults to today at 00:00:00 and the end to 23:59:59.
            Assert.Equal(DateTime.Today, Ui.Run(() => Ui.Field<DateTimePicker>(report, "dtp_Start").Value));
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), Ui.Run(() => Ui.Field<DateTimePicker>(report, "dtp_End").Value));
            string file = Path.Combine(Path.GetTempPath(), "renravia-clock.xls");
            File.Delete(file);
            Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => Ui.Field<Button>(report, "button_ToExcel").PerformClick(), file));
            var grid = Ui.Field<DataGridView>(report, "dgv_inspection");
            // The header is built from the visible columns only, joined by tabs with a trailing
            // tab, which is the line format of the export; the file is expected to hold only that
            // line.
            string header = string.Join("\t", Ui.Run(() => grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray())) + "\t";
            Assert.Equal(new[] { header }, File.ReadAllLines(file, Encoding.Unicode));
        }
    }
}
