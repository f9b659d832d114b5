using System.IO;
using System.Windows.Forms;

namespace renravia.Tests
{
    /// <summary>
    /// One login as the sample account demo, done through frm_login as Program creates it; the main
    /// window it opens stays for the tests that need it, as in the program.
    /// </summary>
    static class Session
    {
        static frm_index main;

        public static string[] LoginMessages { get; private set; }

        public static frm_index Main()
        {
            if (main != null) return main;
            File.Delete(Path.Combine(Application.StartupPath, "set", "Login_UserID.ini"));
            LoginMessages = Ui.Messages(() =>
            {
                formTool.frm_login = new frm_login();
                formTool.frm_login.Show();
                formTool.frm_login.textBox_user.Text = "demo";
                formTool.frm_login.textBox_password.Text = "demo123";
                Ui.Field<Button>(formTool.frm_login, "btn_L_Login").PerformClick();
                Ui.Pump(6500);
            });
            main = formTool.frm_index;
            return main;
        }
    }
}
