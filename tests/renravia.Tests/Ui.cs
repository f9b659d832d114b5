using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace renravia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program's forms expect, and
    /// answers the modal message boxes the code shows.
    /// </summary>
    static class Ui
    {
        static Control host;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = created;
            // The message loop ends before the runner unloads the test domain, so that Mono has no
            // running UI thread to abort there.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                host.BeginInvoke(new Action(Application.ExitThread));
                thread.Join(5000);
            };
        }

        public static T Run<T>(Func<T> work) => (T)host.Invoke(work);

        public static void Run(Action work) => host.Invoke(work);

        /// <summary>
        /// Runs the action on the UI thread and returns the texts of the message boxes it showed,
        /// each closed at once (a Yes/No question answered Yes when yes is set); a save dialog it
        /// opens is answered with saveAs.
        /// </summary>
        public static string[] Messages(Action work, string saveAs = null, bool yes = false) => Run(() =>
        {
            var seen = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes && answer != null)
                    {
                        answer.PerformClick();
                    }
                    else
                    {
                        box.Close();
                    }
                }
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = saveAs;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            try
            {
                work();
                Pump(300);
            }
            finally
            {
                timer.Stop();
            }
            return seen.ToArray();
        });

        /// <summary>Lets the UI thread handle its messages (timers, paints) for a while.</summary>
        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Lets the UI thread handle its messages until done holds, for at most the given time: the
        /// poll's countdown starts from whatever the last poll left.
        /// </summary>
        public static void PumpUntil(Func<bool> done, int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Pump(100);
            }
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(owner, args);
    }
}

namespace renravia.Tests
{
    /// <summary>Reads and changes the stand-in's sample data through SqlClient, with parameters.</summary>
    static class Db
    {
        public static object Scalar(string sql, params object[] values) => Run(ScratchPad.sqlconnect, sql, values, cmd => cmd.ExecuteScalar());

        public static void Exec(string sql, params object[] values) => Run(ScratchPad.sqlconnect, sql, values, cmd => cmd.ExecuteNonQuery());

        /// <summary>Changes the log database of team U74G.</summary>
        public static void LogExec(string sql, params object[] values) =>
            Run(new helper.SqlServer().GetSqlConnectString("U74G"), sql, values, cmd => cmd.ExecuteNonQuery());

        static object Run(string connection, string sql, object[] values, Func<System.Data.SqlClient.SqlCommand, object> work)
        {
            using (var conn = new System.Data.SqlClient.SqlConnection(connection))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                conn.Open();
                return work(cmd);
            }
        }
    }
}
