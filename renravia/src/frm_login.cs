/*
 * Runs startup and login for the application. On load it checks for the WebView2 runtime, reads a
 * restart marker file, loads setting.ini into ScratchPad fields, can compare the version against
 * the database and launch an updater, shows release notes, and prefills saved credentials. The
 * login button queries the Login table, copies the matching row into ScratchPad, writes or deletes
 * Login_UserID.ini, opens the shared formTool.frm_index, and starts timer_loading. That timer
 * steps the progress bar, then hides this form, maximizes the index form and shows the message
 * form. Closing this form stops video forms held in formTool and ends the whole process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace renravia
{
    public class frm_login : Form
    {
        /// <summary>
        /// Set in frm_login_Load when restart.ini was found; setInit reads it to leave auto-login
        /// unchecked, so a restarted app waits for a manual login.
        /// </summary>
        bool bool_restart;
        private IContainer components;
        public Label label_TopText;
        private Button btn_L_Login;
        private Button btn_L_Exit;
        private Label label_Toplogo;
        public TextBox textBox_user;
        public TextBox textBox_password;
        private Label label2;
        private Label label3;
        private CheckBox checkBox_Memory;
        private Panel panel1;
        private Panel panel_top;
        private Panel panel2;
        private System.Windows.Forms.Timer timer_loading;
        public TextBox textBox_team;
        private Label label1;
        private Panel panel_loading;
        private PictureBox pictureBox1;
        private Label label4;
        private Label label5;
        private ProgressBar progressBar1;
        private ComboBox cb_map;
        private Label label6;
        private CheckBox check_autologin;
        /// <summary>
        /// SetLastError is true so Marshal.GetLastWin32Error can read CreateMutex's error code
        /// right after the call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = false)]
        public static extern IntPtr CreateMutex(IntPtr securityAttributes, bool initialOwner, string name);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr ReleaseMutex(IntPtr handle);
        /// <summary>
        /// Creates or opens the named mutex and reports whether it already existed. CreateMutex
        /// returns a handle in both cases, so only the last Win32 error tells them apart.
        /// ReleaseMutex drops ownership, but the handle stays open.
        /// </summary>
        public static bool IsMutexDataExist(string name)
        {
            bool exists = false;
            int WIN32_ERROR_ALREADY_EXISTS = 183;
            IntPtr mutex = CreateMutex(IntPtr.Zero, true, name);
            if (Marshal.GetLastWin32Error() == WIN32_ERROR_ALREADY_EXISTS)
            {
                exists = true;
            }
            ReleaseMutex(mutex);

            return exists;
        }



        /// <summary>
        /// Counts timer_loading ticks. It starts at 1, and the loading sequence finishes on the
        /// tick where it reaches 5.
        /// </summary>
        int loadingStep = 1;
        public frm_login()
        {
            InitializeComponent();
        }
        /// <summary>
        /// GetAvailableBrowserVersionString throws when no WebView2 runtime is found. In that case
        /// the installer in the startup folder is launched and the process exits, so nothing after
        /// this call in Load runs.
        /// </summary>
        void checkWebView2()
        {
            try
            {
                string ver = CoreWebView2Environment.GetAvailableBrowserVersionString();
            }
            catch (Exception)
            {
                MessageBox.Show("程式執行缺少必要套件MicrosoftEdgeWebview2RunTime，請在套件安裝完畢後重新開啟程式。");
                Process.Start(Application.StartupPath + @"\MicrosoftEdgeWebview2Setup.exe");
                Environment.Exit(Environment.ExitCode);
            }
        }
        /// <summary>
        /// Order matters here. The restart file must be read before the mutex call and setInit,
        /// readSetting must fill ScratchPad.autoUpdate before it is tested, and setInit must
        /// restore check_autologin before it is checked.
        /// </summary>
        private void frm_login_Load(object sender, EventArgs e)
        {
            //檢查是否有安裝EdgeWebview2
            checkWebView2();

            //重啟
            if (File.Exists(Application.StartupPath + @"\set\restart.ini"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + @"\set\restart.ini", FileMode.Open))
                using (StreamReader sr = new StreamReader(fs))
                {

                    // The first line of restart.ini, trimmed, replaces ScratchPad.MutexKey for
                    // this run.
                    ScratchPad.MutexKey = sr.ReadLine().Trim();
                }
                // Deleting the marker makes restart behaviour apply only to the launch that finds
                // it.
                File.Delete(Application.StartupPath + @"\set\restart.ini");
                bool_restart = true;
            }
            //開啟
            IsMutexDataExist(ScratchPad.MutexKey);
            //定位地圖

            {
                // Sets a default choice, which setInit may overwrite with the index saved in
                // Login_UserID.ini.
                cb_map.SelectedIndex = 0;

            }

            //開啟設定檔
            readSetting();
            if (ScratchPad.autoUpdate)
            {
                //網路最新版
                checkVer();
            }
            //版本更新彈窗
            showUpdata();
            //LOGIN初始值設定
            setInit();
            // Lets pending paint messages run so the prefilled fields appear before the automatic
            // login starts.
            Application.DoEvents();
            if (check_autologin.Checked)
            {
                // PerformClick runs btn_L_Login_Click, so auto-login follows the same path as a
                // user click.
                btn_L_Login.PerformClick();
            }
        }
        /// <summary>
        /// Builds ScratchPad.sqlconnect from the first line of SQL.ini. That line holds
        /// '|'-separated server, catalog, user and password, each passed through
        /// AESEncryption.Decipher. OpenOrCreate creates a missing file empty; ReadLine then returns
        /// null, Split throws, and the empty catch leaves sqlconnect unchanged.
        /// </summary>
        private void readSQLConnect()
        {
            try
            {
                using (FileStream fs = new FileStream(Application.StartupPath + @"\set\SQL.ini", FileMode.OpenOrCreate))
                using (StreamReader sr = new StreamReader(fs))
                {
                    string sl = sr.ReadLine();
                    string[] ar = sl.Split('|');
                    // At least four fields are needed; any fields past the fourth are ignored.
                    if (ar.Length > 3)
                    {
                        StringBuilder mysqlconnect = new StringBuilder();
                        mysqlconnect.Append(@"Data Source=");
                        mysqlconnect.Append(AESEncryption.Decipher(ar[0]));
                        mysqlconnect.Append(";Initial Catalog=");
                        mysqlconnect.Append(AESEncryption.Decipher(ar[1]));
                        mysqlconnect.Append(";User ID=");
                        mysqlconnect.Append(AESEncryption.Decipher(ar[2]));
                        mysqlconnect.Append(";Password=");
                        mysqlconnect.Append(AESEncryption.Decipher(ar[3]));

                        ScratchPad.sqlconnect = mysqlconnect.ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts from a dictionary of defaults, then overrides it with "key:value" lines from
        /// setting.ini. Only keys that appear in the file update their ScratchPad fields; downCPU
        /// is the exception and is always read from the merged dictionary. Any exception, such as a
        /// line with no colon, goes to the message box at the end.
        /// </summary>
        private void readSetting()
        {
            try
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("CarName", "1");
                dict.Add("State", "1");
                dict.Add("Drive", "0");
                dict.Add("Address", "0");
                dict.Add("Speed", "0");
                dict.Add("temperature", "0");
                dict.Add("downCPU", "1");
                dict.Add("upTime", "20");
                dict.Add("revolve", "False");
                dict.Add("revolveTime", "20");
                dict.Add("AlarmCoord", "True");
                dict.Add("AlarmFence", "True");
                dict.Add("AlarmSound", "False");
                dict.Add("MapCoord", "False");
                dict.Add("MapFence", "False");
                dict.Add("autoUpdate", "True");
                dict.Add("msgSpeeding", "False");
                dict.Add("msgIdle", "False");
                dict.Add("msgFlameout", "False");
                dict.Add("SpeedingN", "5");
                dict.Add("IdleN", "5");
                dict.Add("FlameoutN", "5");
                using (FileStream fs = new FileStream(Application.StartupPath + @"\set\setting.ini", FileMode.OpenOrCreate))
                using (StreamReader sr = new StreamReader(fs))
                {
                    string sl = sr.ReadLine();
                    while (sl != null)
                    {
                        string[] ar = sl.Split(':');
                        // The indexer adds unknown keys and overwrites defaults. Only the text
                        // between the first and second colon is kept, so "a:b:c" stores "b".
                        dict[ar[0]] = ar[1];
                        sl = sr.ReadLine();

                        if (ar[0] == "upTime")
                        {
                            // A non-numeric value throws FormatException here. The outer catch
                            // then skips the remaining lines and also the dict_State and downCPU
                            // assignments.
                            ScratchPad.upTime = Int32.Parse(ar[1]);
                        }
                        else if (ar[0] == "revolve")
                        {
                            if (ar[1] == "True") { ScratchPad.revolve = true; }
                            else { ScratchPad.revolve = false; }
                        }
                        else if (ar[0] == "revolveTime")
                        {
                            ScratchPad.revolveTime = Int32.Parse(ar[1]);
                        }
                        else if (ar[0] == "AlarmCoord")
                        {
                            if (ar[1] == "True") { ScratchPad.AlarmCoord = true; }
                            else { ScratchPad.AlarmCoord = false; }
                        }
                        else if (ar[0] == "AlarmFence")
                        {
                            if (ar[1] == "True") { ScratchPad.AlarmFence = true; }
                            else { ScratchPad.AlarmFence = false; }
                        }
                        else if (ar[0] == "AlarmSound")
                        {
                            if (ar[1] == "True") { ScratchPad.AlarmSound = true; }
                            else { ScratchPad.AlarmSound = false; }
                        }
                        else if (ar[0] == "MAP_Coord")
                        {
                            // The file keys MAP_Coord and MAP_Fence set these fields, while the
                            // default dictionary uses MapCoord and MapFence.
                            if (ar[1] == "True") { ScratchPad.MapCoord = true; }
                            else { ScratchPad.MapCoord = false; }
                        }
                        else if (ar[0] == "MAP_Fence")
                        {
                            if (ar[1] == "True") { ScratchPad.MapFence = true; }
                            else { ScratchPad.MapFence = false; }
                        }
                        else if (ar[0] == "autoUpdate")
                        {
                            if (ar[1] == "True") { ScratchPad.autoUpdate = true; }
                            else { ScratchPad.autoUpdate = false; }
                        }
                        else if (ar[0] == "msgSpeeding")
                        {
                            if (ar[1] == "True") { ScratchPad.msgSpeeding = true; }
                            else { ScratchPad.msgSpeeding = false; }
                        }
                        else if (ar[0] == "msgIdle")
                        {
                            if (ar[1] == "True") { ScratchPad.msgIdle = true; }
                            else { ScratchPad.msgIdle = false; }
                        }
                        else if (ar[0] == "msgFlameout")
                        {
                            if (ar[1] == "True") { ScratchPad.msgFlameout = true; }
                            else { ScratchPad.msgFlameout = false; }
                        }
                        else if (ar[0] == "SpeedingN")
                        {
                            // Trim lets "SpeedingN: 5" parse. upTime and revolveTime are parsed
                            // without trimming.
                            ScratchPad.speedingN = int.Parse(ar[1].Trim());
                        }
                        else if (ar[0] == "IdleN")
                        {
                            ScratchPad.IdleN = int.Parse(ar[1].Trim());
                        }
                        else if (ar[0] == "FlameoutN")
                        {
                            ScratchPad.FlameoutN = int.Parse(ar[1].Trim());
                        }
                    }
                }
                // dict_State keeps every merged value, including keys that have no dedicated
                // ScratchPad field.
                ScratchPad.dict_State = dict;

                ScratchPad.downCPU = dict["downCPU"];
                // Maps downCPU to upMoreMapTime: "1" gives 700, "2" gives 300, and any other value
                // gives 10. The default "1" gives 700.
                if (ScratchPad.downCPU == "1")
                {
                    ScratchPad.upMoreMapTime = 700;
                }
                else if (ScratchPad.downCPU == "2")
                {
                    ScratchPad.upMoreMapTime = 300;
                }
                else
                {
                    ScratchPad.upMoreMapTime = 10;
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.ToString());
            }
        }


        /// <summary>
        /// Reads mainVersion for remark 'renravia' and compares it with ScratchPad.Version as
        /// doubles. Because they compare as numbers, "1.25" beats "1.2", while "1.10" counts as
        /// lower than "1.9".
        /// </summary>
        private void checkVer()
        {
            try
            {
                double versionNet = 0.0;
                using (SqlConnection my = new SqlConnection())
                {
                    my.ConnectionString = ScratchPad.sqlconnect;
                    if (my.State == ConnectionState.Closed)
                    {
                        my.Open();
                    }

                    string sql = @"select mainVersion from upVersion where remark ='renravia'";

                    using (SqlCommand cmd = new SqlCommand(sql, my))
                    using (SqlDataReader myReader = cmd.ExecuteReader())
                    {
                        if (myReader.Read())
                        {
                            // If there is no row, or TryParse fails, versionNet stays 0, so no
                            // update starts.
                            Double.TryParse(myReader[0].ToString(), out versionNet);
                        }

                    }


                }
                // When the database version is newer, the updater is started and this process
                // exits at once.
                if (versionNet > double.Parse(ScratchPad.Version))
                {
                    Process.Start(Application.StartupPath + @"\VerUpdate.exe");
                    Environment.Exit(Environment.ExitCode);
                }
            }
            catch (Exception se)
            {
                // Any failure, including a local version that double.Parse rejects, is logged.
                // this.Close then triggers frm_login_FormClosing, which exits the process.
                savelog(se.ToString());
                MessageBox.Show("連線逾時，請重新啟動程式");
                this.Close();
            }
        }

        private void frm_login_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticks every 1000 ms. Progress is loadingStep + 4 against a Maximum of 10, so ticks 1 to
        /// 5 show 5, 6, 7, 8 and 9. On the fifth tick the timer stops and the index form takes
        /// over.
        /// </summary>
        private void timer_loading_Tick(object sender, EventArgs e)
        {
            progressBar1.Value = loadingStep + 4;
            Thread.Sleep(1);
            if (loadingStep >= 5)
            {
                timer_loading.Enabled = false;
                panel_loading.Visible = false;
                // Hide rather than Close, because Close would run FormClosing and call
                // Environment.Exit.
                this.Hide();
                formTool.frm_index.WindowState = FormWindowState.Maximized;
                openMessage();
            }
            loadingStep++;
        }

        /// <summary>
        /// Creates formTool.frm_Message only once and reuses the stored instance on later calls.
        /// </summary>
        private void openMessage()
        {
            if (formTool.frm_Message == null)
            {
                formTool.frm_Message = new frm_Message();

            }

            formTool.frm_Message.BringToFront();
            formTool.frm_Message.Show();
        }

        /// <summary>
        /// Restores fields from Login_UserID.ini, which holds
        /// user|password|team|mapIndex|autologin. The first three fields go through
        /// AESEncryption.Decipher. With exactly three fields, ar[3] throws and the empty catch
        /// keeps only the text boxes filled.
        /// </summary>
        private void setInit()
        {
            try
            {
                string PathName = Application.StartupPath + @"\set\Login_UserID.ini";
                if (File.Exists(PathName))
                {
                    using (StreamReader sr = new StreamReader(PathName))
                    {
                        string sl = sr.ReadLine();
                        string[] ar = sl.Split('|');
                        if (ar.Length > 2)
                        {
                            textBox_user.Text = AESEncryption.Decipher(ar[0].ToString());
                            textBox_password.Text = AESEncryption.Decipher(ar[1].ToString());
                            textBox_team.Text = AESEncryption.Decipher(ar[2].ToString());

                            cb_map.SelectedIndex = int.Parse(ar[3]);
                            if (ar.Length > 4)
                            {
                                // After a restart, auto-login is forced off for this session,
                                // whatever the file says.
                                if (bool_restart)
                                {
                                    check_autologin.Checked = false;
                                }
                                else
                                {
                                    // The saved value comes from bool.ToString, so it is "True" or
                                    // "False", which bool.Parse accepts.
                                    check_autologin.Checked = bool.Parse(ar[4]);

                                }
                            }
                        }
                    }

                }
            }
            catch { }
        }

        private void btn_L_Login_Click(object sender, EventArgs e)
        {
            // Disabling the button blocks a second click during the query. Each exit path below
            // enables it again.
            btn_L_Login.Enabled = false;
            // The non-short-circuit | evaluates all three checks. An empty field blocks login, but
            // a field of only spaces passes here and is trimmed later.
            if (textBox_user.Text == "" | textBox_password.Text == "" | textBox_team.Text == "")
            {
                MessageBox.Show("請輸入帳號、密碼", "訊息視窗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_user.Focus();
                btn_L_Login.Enabled = true;
                return;
            }
            try
            {
                using (SqlConnection my = new SqlConnection())
                {
                    my.ConnectionString = ScratchPad.sqlconnect;
                    if (my.State == ConnectionState.Closed)
                    {
                        my.Open();
                    }
                    // Parameters carry the trimmed user and password. Any returned row counts as
                    // success, and only the first row is read.
                    string sql = @"select * from Login where LoginUser = @A1 and LoginPwd = @A2";
                    using (SqlCommand cmd = new SqlCommand(sql, my))
                    {
                        cmd.Parameters.AddWithValue("@A1", textBox_user.Text.Trim());
                        cmd.Parameters.AddWithValue("@A2", textBox_password.Text.Trim());
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                ScratchPad.loginUser = textBox_user.Text.Trim();
                                ScratchPad.loginPwd = textBox_password.Text.Trim();
                                ScratchPad.loginTeam = textBox_team.Text.Trim();

                                // These column names must exist in the result; otherwise the
                                // indexer throws and the catch below handles it.
                                ScratchPad.loginAdmin = myReader["mainName"].ToString();
                                ScratchPad.loginSystem = myReader["systems"].ToString();
                                ScratchPad.loginPermis_Video = myReader["permis_Video"].ToString();
                                ScratchPad.loginName = myReader["userName"].ToString();

                                //檢查是否記錄帳號
                                if (checkBox_Memory.Checked)
                                {
                                    // Writes the same five-field layout that setInit reads. The
                                    // first three fields are transformed by
                                    // AESEncryption.ChangeStr, and setInit reads them back with
                                    // AESEncryption.Decipher.
                                    StringBuilder memory = new StringBuilder();
                                    memory.Append(AESEncryption.ChangeStr(textBox_user.Text.Trim()));
                                    memory.Append("|");
                                    memory.Append(AESEncryption.ChangeStr(textBox_password.Text.Trim()));
                                    memory.Append("|");
                                    memory.Append(AESEncryption.ChangeStr(textBox_team.Text.Trim()));
                                    memory.Append("|");
                                    memory.Append(cb_map.SelectedIndex);
                                    memory.Append("|");
                                    memory.Append(check_autologin.Checked);
                                    string PathName = Application.StartupPath + @"\set\Login_UserID.ini";
                                    // The false argument overwrites the file, so only the latest
                                    // login is kept.
                                    using (StreamWriter memoryfile = new StreamWriter(PathName, false))
                                    {
                                        memoryfile.WriteLine(memory.ToString());
                                    }
                                }
                                else
                                {
                                    // Not remembered: a file saved by an earlier login is removed.
                                    File.Delete(Application.StartupPath + @"\set\Login_UserID.ini");
                                }
                            }
                            else
                            {
                                MessageBox.Show("登入帳號或密碼錯誤,請重新確認", "訊息視窗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                btn_L_Login.Enabled = true;
                                return;
                            }
                        }
                    }

                    // Reached only after a match, because the no-match branch returns. An existing
                    // index form is reused.
                    if (formTool.frm_index == null)
                    {
                        formTool.frm_index = new frm_index();

                    }

                    formTool.frm_index.BringToFront();
                    formTool.frm_index.Show();
                    // Kept minimized while loading; timer_loading_Tick maximizes it on its final
                    // tick.
                    formTool.frm_index.WindowState = FormWindowState.Minimized;
                    Thread.Sleep(1);
                    // Calls the index form's menu handler directly, as if the item were clicked,
                    // passing null sender and arguments.
                    formTool.frm_index.toolStripMenuItem4_Click(null, null);
                    panel_loading.Visible = true;
                    timer_loading.Enabled = true;
                    // Clears the fields after saving, so the hidden login form no longer shows the
                    // typed credentials.
                    textBox_user.Text = "";
                    textBox_password.Text = "";
                    textBox_team.Text = "";
                    btn_L_Login.Enabled = true;
                }

            }
            catch (Exception se)
            {
                // Catches connection, query and file errors alike. Each is logged with a "login_"
                // prefix and shown to the user.
                btn_L_Login.Enabled = true;
                savelog("login_" + se.ToString());
                MessageBox.Show(se.Message, "訊息視窗", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_L_Exit_Click(object sender, EventArgs e)
        {
            // Clears the shared formTool reference before disposing the form, so other code does
            // not reach a disposed login form.
            formTool.frm_login = null;
            this.Dispose();
        }

        /// <summary>
        /// Shows the text of UpOk.ini once. Each line is indented with six spaces and read with
        /// Encoding.Default, then the file is deleted. If reading fails, the box still appears with
        /// whatever was collected, possibly empty.
        /// </summary>
        private void showUpdata()
        {
            if (File.Exists(Application.StartupPath + @"\UpOk.ini"))
            {
                string show = "";
                try
                {
                    string[] lines = System.IO.File.ReadAllLines(Application.StartupPath + @"\UpOk.ini", Encoding.Default);

                    // Display the file contents by using a foreach loop.

                    foreach (string line in lines)
                    {
                        show = show + "      " + line + Environment.NewLine;
                    }
                    File.Delete(Application.StartupPath + @"\UpOk.ini");
                }
                catch
                { }
                DialogResult rs = MessageBox.Show(show, @"", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Closing the login form ends the whole application, including any other open forms.
        /// </summary>
        private void frm_login_FormClosing(object sender, FormClosingEventArgs e)
        {
            //關閉CMS視訊
            if (formTool.frm_CMS_VideoBack != null)
            {
                // stopV runs on its own thread, and the 500 ms sleep gives it time before
                // Environment.Exit ends the process.
                Thread th = new Thread(new ThreadStart(formTool.frm_CMS_VideoBack.stopV));
                th.Start();
                Thread.Sleep(500);
            }
            //關閉視訊
            if (formTool.frm_moreCar != null)
            {
                // upcardown is called only when the form's upDown flag is set.
                if (formTool.frm_moreCar.upDown)
                {
                    formTool.frm_moreCar.upcardown();
                }
            }
            Environment.Exit(Environment.ExitCode);


        }
        /// <summary>
        /// Appends a timestamped line to log\yyyyMMdd.txt, one file per day. Any write error, such
        /// as a missing log folder, is ignored.
        /// </summary>
        private void savelog(string saveMsg)
        {
            try
            {
                using (StreamWriter log = new StreamWriter((Application.StartupPath + "\\log\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), true))
                {
                    log.WriteLine(DateTime.Now.ToString() + "\t" + saveMsg);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes designer components, including timer_loading, only on explicit disposal, then
        /// defers to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. panel_loading is a hidden overlay the size of the whole client area,
        /// progressBar1 has Maximum 10, and timer_loading ticks every 1000 ms. cb_map and its label
        /// start hidden, and checkBox_Memory starts checked, so credentials are saved unless the
        /// user unticks it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_login));
            this.label_TopText = new System.Windows.Forms.Label();
            this.btn_L_Login = new System.Windows.Forms.Button();
            this.btn_L_Exit = new System.Windows.Forms.Button();
            this.label_Toplogo = new System.Windows.Forms.Label();
            this.textBox_user = new System.Windows.Forms.TextBox();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_Memory = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_loading = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.check_autologin = new System.Windows.Forms.CheckBox();
            this.cb_map = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_team = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_top = new System.Windows.Forms.Panel();
            this.timer_loading = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel_loading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_TopText
            // 
            this.label_TopText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label_TopText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TopText.Font = new System.Drawing.Font("微軟正黑體", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_TopText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_TopText.Location = new System.Drawing.Point(0, 0);
            this.label_TopText.Name = "label_TopText";
            this.label_TopText.Size = new System.Drawing.Size(378, 58);
            this.label_TopText.TabIndex = 502;
            this.label_TopText.Text = "GPS 監 控 管 理 系 統";
            this.label_TopText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_L_Login
            // 
            this.btn_L_Login.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_L_Login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_L_Login.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_L_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_L_Login.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.btn_L_Login.ForeColor = System.Drawing.Color.Black;
            this.btn_L_Login.Image = ((System.Drawing.Image)(resources.GetObject("btn_L_Login.Image")));
            this.btn_L_Login.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_L_Login.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_L_Login.Location = new System.Drawing.Point(163, 148);
            this.btn_L_Login.Name = "btn_L_Login";
            this.btn_L_Login.Size = new System.Drawing.Size(90, 41);
            this.btn_L_Login.TabIndex = 4;
            this.btn_L_Login.Text = "登入(&L)";
            this.btn_L_Login.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_L_Login.UseVisualStyleBackColor = false;
            this.btn_L_Login.Click += new System.EventHandler(this.btn_L_Login_Click);
            // 
            // btn_L_Exit
            // 
            this.btn_L_Exit.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_L_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_L_Exit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_L_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_L_Exit.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.btn_L_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_L_Exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_L_Exit.Image")));
            this.btn_L_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_L_Exit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_L_Exit.Location = new System.Drawing.Point(259, 148);
            this.btn_L_Exit.Name = "btn_L_Exit";
            this.btn_L_Exit.Size = new System.Drawing.Size(90, 41);
            this.btn_L_Exit.TabIndex = 5;
            this.btn_L_Exit.Text = "離開(&L)";
            this.btn_L_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_L_Exit.UseVisualStyleBackColor = false;
            this.btn_L_Exit.Click += new System.EventHandler(this.btn_L_Exit_Click);
            // 
            // label_Toplogo
            // 
            this.label_Toplogo.BackColor = System.Drawing.Color.Black;
            this.label_Toplogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Toplogo.Location = new System.Drawing.Point(0, 0);
            this.label_Toplogo.Name = "label_Toplogo";
            this.label_Toplogo.Size = new System.Drawing.Size(378, 58);
            this.label_Toplogo.TabIndex = 504;
            this.label_Toplogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_user
            // 
            this.textBox_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_user.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_user.Location = new System.Drawing.Point(103, 14);
            this.textBox_user.MaxLength = 18;
            this.textBox_user.Name = "textBox_user";
            this.textBox_user.Size = new System.Drawing.Size(246, 33);
            this.textBox_user.TabIndex = 1;
            this.textBox_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_password
            // 
            this.textBox_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_password.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_password.Location = new System.Drawing.Point(103, 48);
            this.textBox_password.MaxLength = 18;
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Size = new System.Drawing.Size(246, 33);
            this.textBox_password.TabIndex = 2;
            this.textBox_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微軟正黑體", 15.75F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(20, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 30);
            this.label2.TabIndex = 508;
            this.label2.Text = "密碼：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 15.75F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 30);
            this.label3.TabIndex = 507;
            this.label3.Text = "帳號：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_Memory
            // 
            this.checkBox_Memory.AutoSize = true;
            this.checkBox_Memory.Checked = true;
            this.checkBox_Memory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Memory.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBox_Memory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBox_Memory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Memory.Location = new System.Drawing.Point(165, 121);
            this.checkBox_Memory.Name = "checkBox_Memory";
            this.checkBox_Memory.Size = new System.Drawing.Size(92, 24);
            this.checkBox_Memory.TabIndex = 509;
            this.checkBox_Memory.TabStop = false;
            this.checkBox_Memory.Text = "記憶帳密";
            this.checkBox_Memory.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_loading);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel_top);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 261);
            this.panel1.TabIndex = 511;
            // 
            // panel_loading
            // 
            this.panel_loading.BackColor = System.Drawing.Color.DimGray;
            this.panel_loading.Controls.Add(this.progressBar1);
            this.panel_loading.Controls.Add(this.pictureBox1);
            this.panel_loading.Controls.Add(this.label5);
            this.panel_loading.Controls.Add(this.label4);
            this.panel_loading.Location = new System.Drawing.Point(0, 0);
            this.panel_loading.Name = "panel_loading";
            this.panel_loading.Size = new System.Drawing.Size(380, 261);
            this.panel_loading.TabIndex = 514;
            this.panel_loading.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 209);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(356, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Value = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 58);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(380, 147);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(0, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(380, 56);
            this.label5.TabIndex = 3;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(380, 58);
            this.label4.TabIndex = 2;
            this.label4.Text = "資料載入中";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.check_autologin);
            this.panel2.Controls.Add(this.cb_map);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.textBox_team);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBox_password);
            this.panel2.Controls.Add(this.textBox_user);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btn_L_Login);
            this.panel2.Controls.Add(this.checkBox_Memory);
            this.panel2.Controls.Add(this.btn_L_Exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 201);
            this.panel2.TabIndex = 0;
            // 
            // check_autologin
            // 
            this.check_autologin.AutoSize = true;
            this.check_autologin.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.check_autologin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.check_autologin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.check_autologin.Location = new System.Drawing.Point(263, 121);
            this.check_autologin.Name = "check_autologin";
            this.check_autologin.Size = new System.Drawing.Size(92, 24);
            this.check_autologin.TabIndex = 515;
            this.check_autologin.TabStop = false;
            this.check_autologin.Text = "自動登入";
            this.check_autologin.UseVisualStyleBackColor = true;
            // 
            // cb_map
            // 
            this.cb_map.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_map.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cb_map.FormattingEnabled = true;
            this.cb_map.Items.AddRange(new object[] {
            "備用地圖",
            "Google(限制)"});
            this.cb_map.Location = new System.Drawing.Point(103, 116);
            this.cb_map.Name = "cb_map";
            this.cb_map.Size = new System.Drawing.Size(25, 27);
            this.cb_map.TabIndex = 514;
            this.cb_map.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微軟正黑體", 15.75F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(20, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 30);
            this.label6.TabIndex = 513;
            this.label6.Text = "地圖：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // textBox_team
            // 
            this.textBox_team.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_team.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_team.Location = new System.Drawing.Point(103, 82);
            this.textBox_team.MaxLength = 12;
            this.textBox_team.Name = "textBox_team";
            this.textBox_team.Size = new System.Drawing.Size(246, 33);
            this.textBox_team.TabIndex = 3;
            this.textBox_team.Text = "Renravia";
            this.textBox_team.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 15.75F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(20, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 30);
            this.label1.TabIndex = 512;
            this.label1.Text = "系統：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_top.Controls.Add(this.label_TopText);
            this.panel_top.Controls.Add(this.label_Toplogo);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(380, 60);
            this.panel_top.TabIndex = 511;
            // 
            // timer_loading
            // 
            this.timer_loading.Interval = 1000;
            this.timer_loading.Tick += new System.EventHandler(this.timer_loading_Tick);
            // 
            // frm_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(380, 261);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(396, 300);
            this.Name = "frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登入";
            this.Activated += new System.EventHandler(this.frm_login_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_login_FormClosing);
            this.Load += new System.EventHandler(this.frm_login_Load);
            this.panel1.ResumeLayout(false);
            this.panel_loading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
