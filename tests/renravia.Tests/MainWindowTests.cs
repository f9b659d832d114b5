/*
 * Checks the main window after the shared session's login: status counts per vehicle state, the
 * per-vehicle arrays, alert windows driven by setting.ini, fence matching, timed tracking and the
 * version check. Every test that changes a file, a table row or a ScratchPad value puts it back in
 * finally. The other tests read the same six demo vehicles and expect 行駛:1 and 停車:1.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace renravia.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the status label on the UI thread, which owns the form's controls.
        /// </summary>
        static string Status(frm_index main) => Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);

        [Fact]
        public void LoadCountsStatesNamesLandmarksAndShowsMenus()
        {
            var main = Session.Main();
            Assert.Equal("| 總車輛:6  行駛:1  怠速:1  超速:1  停車:1  熄火:1 失聯:1", Status(main));
            // The arrays are parallel: a vehicle's position in mIMEIArray indexes its address,
            // speed and IMEI in the others.
            int first = main.mIMEIArray.IndexOf("860000000000001");
            Assert.Equal("距離台北車站30公尺", main.mAddress[first]);
            Assert.Equal("0", main.mSpeed[main.mIMEIArray.IndexOf("860000000000004")]);
            Assert.Equal("860000000000006", main.mIMEIs[main.mIMEIArray.IndexOf("860000000000006")]);
            // Speeding entries in AllCarMsg carry the plate, the time and, in brackets, the fence
            // the vehicle is in, separated by |.
            Assert.Contains("ABC-1003|2026/12/14 08:00:00|超速[內湖科學園區]", main.AllCarMsg);
            Ui.Run(() =>
            {
                Assert.True(main.toolStripMenuItem_report.Available);
                Assert.True(main.toolStripMenuItem_Video.Available);
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "熄火移動ToolStripMenuItem").Available);
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "tsmTongTingStay").Available);
                Assert.False(main.toolStripMenuItem10.Available);
            });
        }

        [Fact]
        public void AlertsListVehiclesOverTheSettingsLimits()
        {
            var main = Session.Main();
            string settings = Path.Combine(Application.StartupPath, "set", "setting.ini");
            string saved = File.ReadAllText(settings);
            try
            {
                // Turns on the three alerts with limits of 5 for speeding and flameout and 10 for
                // idling. The idling vehicle's 12分 is over its limit of 10.
                File.WriteAllText(settings, saved + "msgSpeeding:True\nmsgIdle:True\nmsgFlameout:True\nSpeedingN:5\nIdleN:10\nFlameoutN:5\n");
                // A login window is opened and disposed so the new settings are read before
                // selCarNum builds the alert list.
                Ui.Run(() => { var login = new frm_login(); login.Show(); login.Dispose(); });
                Ui.Run(() => main.selCarNum());
                var rows = Ui.Run(() => formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToList());
                // One row per alerted vehicle, in the order ABC-1002 idle, ABC-1003 speeding,
                // ABC-1004 flameout.
                Assert.Equal(3, rows.Count);
                Assert.StartsWith("ABC-1002:怠速12分", rows[0]);
                Assert.StartsWith("ABC-1003:超速", rows[1]);
                Assert.StartsWith("ABC-1004:熄火", rows[2]);
                Assert.True(Ui.Run(() => formTool.frm_MsgSpeeding.Visible));
            }
            finally
            {
                File.WriteAllText(settings, saved);
                // The alert flags are static and stay set after the file is restored, so they are
                // cleared by hand.
                ScratchPad.msgSpeeding = ScratchPad.msgIdle = ScratchPad.msgFlameout = false;
            }
        }

        [Fact]
        public void AFenceThatDoesNotParseLeavesTheOtherFencesChecked()
        {
            var main = Session.Main();
            // Four lng,lat corners of a rectangle from 121.57 to 121.60 east and 25.07 to 25.09
            // north.
            const string park = "121.57,25.07,121.60,25.07,121.60,25.09,121.57,25.09";
            // Replaces every fence row with the given name and corner-list pairs (speed 50,
            // account demo). It then empties main's cached fence lists so selFence reloads only
            // these, and reruns selCarNum.
            void Fences(params string[] nameAndLatlng)
            {
                Db.Exec("delete from fence");
                for (int i = 0; i < nameAndLatlng.Length; i += 2)
                {
                    Db.Exec("insert into fence values (@p0, @p1, @p2, @p3)", nameAndLatlng[i], nameAndLatlng[i + 1], "50", "demo");
                }
                Ui.Run(() =>
                {
                    main.FenceName.Clear();
                    main.FenceLatlng.Clear();
                    main.FenceSpeed.Clear();
                    Ui.Call(main, "selFence");
                    main.selCarNum();
                });
            }
            try
            {
                // The first fence has abc in place of a latitude; the speeding vehicle must still
                // be matched to the second fence.
                Fences("壞圍籬", "121.50,abc,121.52,25.01", "內湖科學園區", park);
                Assert.Contains("ABC-1003|2026/12/14 08:00:00|超速[內湖科學園區]", main.AllCarMsg);
            }
            finally
            {
                // Puts back the single fence the other tests expect.
                Fences("內湖科學園區", park);
            }
        }

        [Fact]
        public void TrackingRestartsCountdownAndShowsChangedData()
        {
            var main = Session.Main();
            int upTime = ScratchPad.upTime;
            try
            {
                // An upTime of 1 makes the refresh come round well within PumpUntil's 25000 ms
                // limit.
                ScratchPad.upTime = 1;
                // Vehicle 5 goes from 停車 to 行駛, so after a refresh 行駛 rises from 1 to 2 and 停車
                // drops from 1 to 0.
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "行駛", "860000000000005");
                Ui.Run(() =>
                {
                    main.toolStripMenuItem2.PerformClick();
                    // After toolStripMenuItem2, toolStripMenuItem6 must be enabled; clicking it
                    // starts the timed refresh the loop waits for.
                    Assert.True(main.toolStripMenuItem6.Enabled);
                    main.toolStripMenuItem6.PerformClick();
                    Ui.PumpUntil(() => Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text.Contains("行駛:2"), 25000);
                    // Extra pumping lets the countdown label be rewritten after the refresh.
                    Ui.Pump(1500);
                });
                Assert.Equal("| 總車輛:6  行駛:2  怠速:1  超速:1  停車:0  熄火:1 失聯:1", Status(main));
                Assert.StartsWith("更新時間倒數", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text));
            }
            finally
            {
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "停車", "860000000000005");
                // Clicks toolStripMenuItem2 again and reruns selCarNum so the restored 停車 state is
                // what the other tests see.
                Ui.Run(() => main.toolStripMenuItem2.PerformClick());
                Ui.Run(() => main.selCarNum());
                ScratchPad.upTime = upTime;
            }
        }

        [Fact]
        public void CheckForUpdateComparesTheDatabaseVersion()
        {
            var main = Session.Main();
            var check = Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItem9");
            // With 4.582 stored for renravia the check reports the program as current. Setting 4.6
            // makes it report a newer version.
            Assert.Equal(new[] { "目前已是最新版本" }, Ui.Messages(() => check.PerformClick()));
            try
            {
                Db.Exec("update upVersion set mainVersion = @p0 where remark = @p1", "4.6", "renravia");
                Assert.Equal(new[] { "發現新版本，是否更新?" }, Ui.Messages(() => check.PerformClick()));
            }
            finally
            {
                Db.Exec("update upVersion set mainVersion = @p0 where remark = @p1", "4.582", "renravia");
            }
        }
    }
}
