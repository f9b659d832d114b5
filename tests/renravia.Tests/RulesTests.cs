/*
 * Checks the helpers that frm_index's poll relies on: distance, point-in-polygon, compass
 * direction names and temperature formatting. It calls them by reflection on an instance made with
 * GetUninitializedObject, so no constructor or form setup runs and its fields keep their default
 * values. The last test changes CurrentState rows in Web_ALLGPS and runs the real poll on the
 * logged-in main window, then writes the original states back in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace renravia.Tests
{
    /// <summary>The rules the main window's poll rests on.</summary>
    public class RulesTests
    {
        static readonly frm_index index = (frm_index)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frm_index));

        [Fact]
        public void DistanceIsHaversineKilometresRoundedToFourPlaces()
        {
            Assert.Equal(0, frm_index.GetDistance(25.0478, 121.5170, 25.0478, 121.5170));
            // One degree of latitude at the equator gives 111.3195, which equals 6378.137 × π /
            // 180.
            Assert.Equal(111.3195, frm_index.GetDistance(0, 0, 1, 0));
            // Swapping the two points must give the same distance.
            Assert.Equal(frm_index.GetDistance(25.0, 121.5, 25.1, 121.6), frm_index.GetDistance(25.1, 121.6, 25.0, 121.5));
        }

        [Fact]
        public void PointInPolygonCountsCrossingsAndTakesEdgesAsInside()
        {
            var lngs = new List<double> { 0, 10, 10, 0 };
            var lats = new List<double> { 0, 0, 10, 10 };
            // PtInPolygon takes the longitude first, then the latitude, then the vertex lists in
            // the same order.
            bool In(double lng, double lat) => (bool)Ui.Call(index, "PtInPolygon", lng, lat, lngs, lats);
            Assert.True(In(5, 5));
            Assert.False(In(15, 5));
            Assert.False(In(5, -1));
            // (5, 0) lies on the bottom edge and (10, 5) on the right edge, and both count as
            // inside.
            Assert.True(In(5, 0));
            Assert.True(In(10, 5));
            var triangle = (lngs: new List<double> { 0, 10, 0 }, lats: new List<double> { 0, 0, 10 });
            // (8, 8) lies beyond the hypotenuse, since 8 + 8 > 10, so it is outside the triangle.
            Assert.False((bool)Ui.Call(index, "PtInPolygon", 8.0, 8.0, triangle.lngs, triangle.lats));
        }

        [Fact]
        public void DirectionNamesEightSectorsWrappingNorth()
        {
            string Name(double d) => (string)Ui.Call(index, "DirectName", d);
            // 337.5 and 360 both map to 北, so the upper boundary of 西北 goes to north.
            Assert.Equal(new[] { "北", "東北", "東", "東南", "南", "西南", "西", "西北", "北", "北" },
                new[] { 0, 30, 90, 135, 200, 225, 270, 300, 337.5, 360 }.Select(d => Name(d)).ToArray());
            // A negative angle also gives 北, while NaN gives an empty name.
            Assert.Equal("北", Name(-10));
            Assert.Equal("", Name(double.NaN));
        }

        [Fact]
        public void TemperaturesDropEmptyZeroAndTheFirstSensorsFaultValue()
        {
            string T(string v) => (string)Ui.Call(index, "temperProcess", v);
            // Zero and empty fields are dropped, and each remaining value is prefixed with a space
            // and separated by commas.
            Assert.Equal(" 25.1, 30", T("25.1|0|30||"));
            // 244.8 is dropped in the first position, and 0.0 counts as zero, so nothing is left.
            Assert.Equal("", T("244.8|0.0|0||"));
            // The same 244.8 in the second position is kept.
            Assert.Equal(" 244.8", T("0|244.8||||"));
        }

        [Fact]
        public void IdleAlertParsesDaysHoursMinutesAgainstIdleNAndShortStatesPass()
        {
            var main = Session.Main();
            try
            {
                ScratchPad.msgIdle = true;
                ScratchPad.IdleN = 60;
                // An empty state (counted as engine-off) and a one-character one go through the poll too.
                string[] states = { "怠速1日2時5分", "怠速3時10分", "怠速59分", "怠速", "" };
                for (int i = 0; i < states.Length; i++)
                {
                    // This loop writes the states to IMEIs 860000000000002 to 860000000000006.
                    Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", states[i], "86000000000000" + (i + 2));
                }
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "停", "860000000000001");
                // selCarNum runs one poll on the UI thread, reading the new states and refreshing
                // the alert list and status bar.
                Ui.Run(() => main.selCarNum());
                var rows = Ui.Run(() => formTool.frm_MsgSpeeding.dataGridView_inspection.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToArray());
                // Only the idle times above IdleN = 60 minutes are listed: 1日2時5分 is 1565 minutes
                // and 3時10分 is 190, while 59分 and a bare 怠速 stay out.
                Assert.Equal(new[] { "ABC-1002:怠速1日2時5分", "ABC-1003:怠速3時10分" }, rows);
                // Four 怠速 states plus one empty state (熄火) make five vehicles, and the sixth, set
                // to "停", falls in none of the counted states, so 停車 shows 0.
                Assert.Equal("| 總車輛:6  行駛:0  怠速:4  超速:0  停車:0  熄火:1 失聯:0",
                    Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text));
            }
            finally
            {
                Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", "行駛", "860000000000001");
                string[] original = { "怠速12分", "超速", "熄火", "停車", "失聯" };
                for (int i = 0; i < original.Length; i++)
                {
                    Db.Exec("update Web_ALLGPS set CurrentState = @p0 where IMEI = @p1", original[i], "86000000000000" + (i + 2));
                }
                ScratchPad.msgIdle = false;
                // A second poll puts the main window back in step with the restored rows.
                Ui.Run(() => main.selCarNum());
            }
        }
    }
}
