/*
 * Drives the landmark window through the main window's menu handler and checks browsing, search,
 * geocoding and map-click coordinates, then an insert, edit and delete against the coord table.
 * Each test reopens the window with Open, which disposes any earlier instance held in
 * formTool.frm_coord so the new one loads fresh records. The insert test deletes its 測試點 row
 * before and after, since the browsing test expects exactly two landmarks (1/2 and 2/2).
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
    public class LandmarkTests
    {
        /// <summary>
        /// Clears the static slot first, so the form returned is the one the menu click creates
        /// rather than a disposed or stale one.
        /// </summary>
        static frm_coord Open()
        {
            var main = Session.Main();
            return Ui.Run(() =>
            {
                if (formTool.frm_coord != null) formTool.frm_coord.Dispose();
                formTool.frm_coord = null;
                Ui.Call(main, "我的地標ToolStripMenuItem_Click", null, EventArgs.Empty);
                // The first record is shown a second after loading.
                Ui.Pump(1200);
                return formTool.frm_coord;
            });
        }

        static string Text(Form form, string box) => Ui.Field<Control>(form, box).Text;

        static void Click(Form form, string item) => Ui.Field<ToolStripMenuItem>(form, item).PerformClick();

        [Fact]
        public void LandmarksLoadAndPageFindAndGeocode()
        {
            var coord = Open();
            Ui.Run(() =>
            {
                var status = Ui.Field<ToolStripStatusLabel>(coord, "toolStripStatusLabel1");
                Click(coord, "tsmi_fist");
                Assert.Equal("資料錄： 1/2", status.Text);
                Assert.Equal("台北車站", Text(coord, "textBox_name"));
                Click(coord, "tsmi_next");
                Assert.Equal("台北101", Text(coord, "textBox_name"));
                Assert.Equal("資料錄： 2/2", status.Text);
                // Moving to a record also sends the map a textDate script carrying that landmark's
                // name, latitude and longitude.
                Assert.Contains("script textDate(\"0\",\"台北101\",\"25.034\",\"121.5645\"", Ui.Field<WebView2>(coord, "webView21").Log);
                // Paging is clamped at the end: a second tsmi_next on record 2 of 2 leaves the
                // counter at 2/2.
                Click(coord, "tsmi_next");
                Assert.Equal("資料錄： 2/2", status.Text);
                Click(coord, "tsmi_prev");
                Assert.Equal("台北車站", Text(coord, "textBox_name"));

                // toolStripMenuItem1_Click is called before each search. The search jumps to the
                // matching landmark (101 finds 台北101), and an unmatched term shows
                // label_searchError instead.
                Ui.Call(coord, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                Ui.Field<TextBox>(coord, "txt_search").Text = "101";
                Ui.Call(coord, "btn_search_Click", null, EventArgs.Empty);
                Assert.Equal("台北101", Text(coord, "textBox_name"));
                Ui.Call(coord, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                Ui.Field<TextBox>(coord, "txt_search").Text = "不存在";
                Ui.Call(coord, "btn_search_Click", null, EventArgs.Empty);
                Assert.True(Ui.Field<Label>(coord, "label_searchError").Visible);

                // The typed address is geocoded and the returned longitude and latitude fill the
                // two boxes.
                Ui.Field<TextBox>(coord, "textBox_address").Text = "台中火車站";
                Ui.Call(coord, "button_latlng_Click", null, EventArgs.Empty);
                Assert.Equal("120.6869", Text(coord, "textBox_long"));
                Assert.Equal("24.1372", Text(coord, "textBox_lat"));
                // Line endings are normalised and every UpCoord line is removed, so this checks
                // that UpMap is the last map script apart from any UpCoord calls.
                Assert.EndsWith("script UpMap()", Ui.Field<WebView2>(coord, "webView21").Log.Replace("\r", "").TrimEnd().Replace("\nscript UpCoord()", ""));

                // gMarker truncates to six decimals rather than rounding: 25.0123456789 rounded
                // would end in 346, but the box shows 25.012345.
                coord.gMarker("25.0123456789", "121.5123456789");
                Assert.Equal("25.012345", Text(coord, "textBox_lat"));
                Assert.Equal("121.512345", Text(coord, "textBox_long"));
            });
        }

        [Fact]
        public void InsertChecksFieldsThenModifyAndDeleteAfterConfirmation()
        {
            // Removes any 測試點 left by an interrupted run, so the zero count after the failed save
            // really shows that nothing was written.
            Db.Exec("delete from coord where name = @p0", "測試點");
            try
            {
                InsertModifyDelete();
            }
            finally
            {
                // Runs even when an assertion fails, so the browsing test still finds only its two
                // landmarks.
                Db.Exec("delete from coord where name = @p0", "測試點");
            }
        }

        static void InsertModifyDelete()
        {
            var coord = Open();
            string[] shown = Ui.Messages(() =>
            {
                // Saving with only a name filled must stop at the field check: one prompt and no
                // row in coord.
                Click(coord, "tsmi_insert");
                Ui.Field<TextBox>(coord, "textBox_name").Text = "測試點";
                Click(coord, "tsmi_save");
            });
            Assert.Equal(new[] { "請確認名稱、東經、北緯、範圍、限速有輸入資料" }, shown);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from coord where name = @p0", "測試點")));

            // Renaming the table makes the next insert fail inside the database call. The finally
            // restores it before any assertion runs, so a failure here cannot leave coord missing
            // for other tests.
            Db.Exec("alter table coord rename to coord_off");
            try
            {
                shown = Ui.Messages(() =>
                {
                    Ui.Field<TextBox>(coord, "textBox_lat").Text = "25.1";
                    Ui.Field<TextBox>(coord, "textBox_long").Text = "121.6";
                    Ui.Field<TextBox>(coord, "textbox_meter").Text = "200";
                    Ui.Field<TextBox>(coord, "textBox_speed").Text = "20";
                    Click(coord, "tsmi_save");
                });
            }
            finally
            {
                Db.Exec("alter table coord_off rename to coord");
            }
            // A failed insert shows its error only and keeps what was typed.
            Assert.Single(shown);
            Assert.Contains("coord", shown[0]);
            Assert.Equal("測試點", Ui.Run(() => Text(coord, "textBox_name")));

            // The same fields are saved again with the table back. The row is stored with meter
            // 200 under the logged-in account demo.
            shown = Ui.Messages(() => Click(coord, "tsmi_save"));
            Assert.Equal(new[] { "新增成功" }, shown);
            Assert.Equal(200.0, Convert.ToDouble(Db.Scalar("select meter from coord where name = @p0 and login = @p1", "測試點", "demo")));
            // The new landmark can be browsed at once.
            Ui.Run(() =>
            {
                // The pump lets the window reload its records after the insert, so the counter
                // becomes 3/3.
                Ui.Pump(1200);
                Click(coord, "tsmi_last");
                Assert.Equal("測試點", Text(coord, "textBox_name"));
                Assert.Equal("資料錄： 3/3", Ui.Field<ToolStripStatusLabel>(coord, "toolStripStatusLabel1").Text);
            });

            // A fresh window is opened so the update and delete work on a record loaded from the
            // database.
            coord = Open();
            Ui.Run(() => Click(coord, "tsmi_last"));
            Assert.Equal("測試點", Ui.Run(() => Text(coord, "textBox_name")));
            // Without yes the confirmation is not accepted, so the stored speed stays 20. The call
            // with yes: true below runs the update and it becomes 35.
            Assert.Equal(new[] { "確定修改當前資料？" }, Ui.Messages(() => { Ui.Field<TextBox>(coord, "textBox_speed").Text = "35"; Click(coord, "tsmi_update"); }));
            Assert.Equal(20.0, Convert.ToDouble(Db.Scalar("select speed from coord where name = @p0", "測試點")));
            Assert.Contains("修改成功", Ui.Messages(() => Click(coord, "tsmi_update"), yes: true));
            Assert.Equal(35.0, Convert.ToDouble(Db.Scalar("select speed from coord where name = @p0", "測試點")));
            Ui.Run(() => Click(coord, "tsmi_last"));
            // Delete also asks first. Once accepted it removes the row, leaving the caller's
            // finally nothing to delete.
            Assert.Contains("刪除成功", Ui.Messages(() => Click(coord, "tsmi_del"), yes: true));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from coord where name = @p0", "測試點")));
        }
    }
}
