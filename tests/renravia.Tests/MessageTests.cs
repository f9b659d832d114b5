/*
 * Seeds vehicles for the demo account into Car_User, device and ALLGPS, then opens frm_Message and
 * checks the inspection reminders it lists and exports. Vehicle sets each row's date a chosen
 * number of months back, and the car type passed with it selects which reminder the test expects.
 * Each test uses its own IMEI prefix, T1 or T2, and Remove deletes that prefix in a finally block
 * so seeded rows do not carry over into later tests. Reminders logs in through Session.Main,
 * builds the form on the UI thread and returns each grid row as "item plate".
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace renravia.Tests
{
    public class MessageTests
    {
        /// <summary>Adds a vehicle of the demo account whose inspection date lies the given months back.</summary>
        static void Vehicle(string imei, string plate, string carType, int monthsAgo, int dayOffset = 0)
        {
            DateTime date = DateTime.Today.AddMonths(-monthsAgo);
            // Keeps today's day of month, clamped to the target month's length, and then shifts it
            // by dayOffset: on 31 March with monthsAgo 1 it gives 28 February (29 in a leap year),
            // and dayOffset -1 moves the date one day earlier.
            date = new DateTime(date.Year, date.Month, Math.Min(DateTime.Today.Day, DateTime.DaysInMonth(date.Year, date.Month))).AddDays(dayOffset);
            // The account name "demo" fills the first two parameters, which links the IMEI to the
            // login used by Session.Main.
            Db.Exec("insert into Car_User values (@p0, @p0, @p1)", "demo", imei);
            Db.Exec("insert into device values (@p0, @p1)", imei, plate);
            // The date is written as text in yyyy/MM/dd HH:mm:ss form, and "測試" is the value that
            // appears after the plate in the exported lines.
            Db.Exec("insert into ALLGPS values (@p0, @p1, @p2, @p3, @p4, @p5)", imei, "U74G", "LOG1", date.ToString("yyyy/MM/dd HH:mm:ss"), "測試", carType);
        }

        static void Remove(string prefix)
        {
            // The LIKE pattern is the prefix plus %, so every IMEI that begins with the prefix is
            // deleted from all three tables.
            Db.Exec("delete from Car_User where IMEI like @p0", prefix + "%");
            Db.Exec("delete from device where deviceIMEI like @p0", prefix + "%");
            Db.Exec("delete from ALLGPS where IMEI like @p0", prefix + "%");
        }

        static string[] Reminders(out frm_Message form)
        {
            Session.Main();
            frm_Message opened = null;
            // A lambda cannot assign an out parameter, so the form is captured in opened and
            // copied to form after Ui.Run returns.
            string[] rows = Ui.Run(() =>
            {
                opened = new frm_Message();
                opened.Show();
                var grid = Ui.Field<DataGridView>(opened, "dataGridView_inspection");
                // Cells 1 and 2 are joined with a space, and a null cell value concatenates as an
                // empty string.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
            });
            form = opened;
            return rows;
        }

        [Fact]
        public void InspectionRemindersAreExported()
        {
            Vehicle("T1000000000001", "INS-0001", "小客車", 72);
            try
            {
                var rows = Reminders(out var form);
                Assert.Contains("驗車(一年驗) INS-0001", rows);
                // The old file is deleted first, so the lines read afterwards can only come from
                // this export.
                string file = Path.Combine(Path.GetTempPath(), "renravia-inspection.xls");
                File.Delete(file);
                var button = Ui.Field<Button>(form, "btn_inspection_ToExcel");
                // Ui.Messages answers the save dialog with this path and expects exactly one
                // message box.
                Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => button.PerformClick(), file));
                string[] lines = File.ReadAllLines(file, Encoding.Unicode);
                // The file holds one header line plus one line per grid row, with tab-separated
                // fields in UTF-16.
                Assert.Equal(rows.Length + 1, lines.Length);
                Assert.Contains(lines.Skip(1), l => l.Contains("驗車(一年驗)\tINS-0001\t測試\t"));
                Assert.StartsWith("提醒項目\t車牌\t駕駛人\t出廠日期\t驗車日期\t", lines[0]);
                Ui.Run(() => form.Close());
            }
            finally
            {
                Remove("T1");
            }
        }

        [Fact]
        public void InspectionMonthRulesByCarType()
        {
            // Ten vehicles cover the boundaries: CAR-121, CAR-060 and CAR-084 are absent from the
            // expected list, while the other seven each get a reminder.
            Vehicle("T2000000000001", "CAR-126", "小客車", 126);
            Vehicle("T2000000000002", "CAR-121", "小客車", 121);
            Vehicle("T2000000000003", "CAR-060", "小客車", 60);
            Vehicle("T2000000000004", "CAR-071", "小客車", 71);
            Vehicle("T2000000000005", "BUS-124", "大客車", 124);
            Vehicle("T2000000000006", "RENT-48", "租賃車", 48);
            Vehicle("T2000000000007", "TRL-024", "拖車板櫃", 24);
            Vehicle("T2000000000008", "OTH-066", "其它自用營業", 66);
            // Day offset -1 places this date one day before the 84-month anniversary, and the test
            // expects no reminder for it.
            Vehicle("T2000000000009", "CAR-084", "小客車", 84, -1);
            Vehicle("T2000000000010", "CAR-360", "小客車", 360);
            try
            {
                // Only rows whose text contains a hyphen are kept.
                var rows = Reminders(out var form).Where(r => r.Contains("-")).ToArray();
                // Rows with ABC plates are dropped so that only seeded vehicles are compared, and
                // the comparison is order-sensitive.
                Assert.Equal(new[] { "驗車(半年驗) CAR-126", "驗車(一年驗) CAR-071", "驗車(年驗3次) BUS-124", "驗車(一年驗) RENT-48",
                    "驗車(一年驗) TRL-024", "驗車(半年驗) OTH-066", "驗車(半年驗) CAR-360" }, rows.Where(r => !r.Contains("ABC")).ToArray());
                // The half-yearly check of CAR-126 falls due this month, six months after its anniversary month.
                string due = Ui.Run(() => Ui.Field<DataGridView>(form, "dataGridView_inspection").Rows.Cast<DataGridViewRow>()
                    .First(r => (string)r.Cells[2].Value == "CAR-126").Cells[5].Value.ToString());
                Assert.StartsWith(DateTime.Today.ToString("yyyy/MM/"), due);
                Ui.Run(() => form.Close());
            }
            finally
            {
                Remove("T2");
            }
        }
    }
}
