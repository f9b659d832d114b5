/*
 * Checks the login window. Empty fields and a wrong password each give one prompt and leave
 * formTool.frm_index untouched. A good account fills the ScratchPad session values and titles the
 * main window, and the 記憶帳密 box decides whether set/Login_UserID.ini is kept. Login fills and
 * submits a new frm_login inside Ui.Messages and hands the form back so each test disposes it on
 * the UI thread. Tests that change the ini file or the Login table restore them in finally blocks.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace renravia.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Returns the text of every message box shown while the window is created and the login
        /// button is clicked. The remember flag sets checkBox_Memory before the click.
        /// </summary>
        static string[] Login(string user, string password, out frm_login login, bool remember = true)
        {
            frm_login form = null;
            string[] shown = Ui.Messages(() =>
            {
                form = new frm_login();
                form.Show();
                form.textBox_user.Text = user;
                form.textBox_password.Text = password;
                Ui.Field<CheckBox>(form, "checkBox_Memory").Checked = remember;
                Ui.Field<Button>(form, "btn_L_Login").PerformClick();
            });
            login = form;
            return shown;
        }

        [Fact]
        public void EmptyFieldShowsPromptAndOpensNothing()
        {
            var before = formTool.frm_index;
            Assert.Equal(new[] { "請輸入帳號、密碼" }, Login("demo", "", out var login));
            // The same instance as before the attempt: a refused login must not open or replace
            // the main window.
            Assert.Same(before, formTool.frm_index);
            Ui.Run(() => login.Dispose());
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var before = formTool.frm_index;
            Assert.Equal(new[] { "登入帳號或密碼錯誤,請重新確認" }, Login("demo", "wrong", out var login));
            Assert.Same(before, formTool.frm_index);
            Ui.Run(() => login.Dispose());
        }

        [Fact]
        public void GoodAccountOpensMainWindowAndIsRemembered()
        {
            // Session.Main supplies the logged-in main window. LoginMessages holds what that login
            // showed, which must be nothing.
            var main = Session.Main();
            Assert.Empty(Session.LoginMessages);
            Assert.NotNull(main);
            Assert.Equal("demo", ScratchPad.loginAdmin);
            Assert.Equal("lorreren", ScratchPad.loginSystem);
            Assert.Equal("1", ScratchPad.loginPermis_Video);
            Assert.Equal("示範車隊", ScratchPad.loginName);
            Assert.Contains(ScratchPad.Version + " (示範車隊)", Ui.Run(() => main.Text));
            // 記憶帳密 is ticked by default: the next login window comes back filled.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "set", "Login_UserID.ini")));
            string user = Ui.Run(() =>
            {
                var next = new frm_login();
                next.Show();
                string text = next.textBox_user.Text + "/" + next.textBox_password.Text;
                next.Dispose();
                return text;
            });
            Assert.Equal("demo/demo123", user);
        }

        [Fact]
        public void LoginWithoutRememberingRemovesTheSavedAccount()
        {
            Session.Main();
            string saved = Path.Combine(Application.StartupPath, "set", "Login_UserID.ini");
            // The saved account is read first and written back in finally, because
            // GoodAccountOpensMainWindowAndIsRemembered expects the file to give demo/demo123.
            string content = File.ReadAllText(saved);
            try
            {
                Assert.Empty(Login("demo", "demo123", out var login, remember: false));
                // The login window finishes its loading steps and brings the main window back.
                Ui.Run(() => { Ui.Pump(6500); login.Dispose(); });
                Assert.False(File.Exists(saved));
            }
            finally
            {
                File.WriteAllText(saved, content);
            }
        }

        [Fact]
        public void DatabaseErrorAtLoginIsShown()
        {
            var before = formTool.frm_index;
            // With the table renamed the login query fails. The single message shown must name the
            // Login table, and no main window is opened.
            Db.Exec("alter table Login rename to Login_off");
            try
            {
                string[] shown = Login("demo", "demo123", out var login);
                Ui.Run(() => login.Dispose());
                Assert.Single(shown);
                Assert.Contains("Login", shown[0]);
                Assert.Same(before, formTool.frm_index);
            }
            finally
            {
                Db.Exec("alter table Login_off rename to Login");
            }
        }
    }
}
