using System.Windows.Forms;
using Xunit;

namespace renravia.Tests
{
    public class LoginTests
    {
        /// <summary>The login window as Program.Main creates it, loaded (settings, version check).</summary>
        static frm_login OpenLogin() => Ui.Run(() =>
        {
            formTool.frm_login = new frm_login();
            formTool.frm_login.Show();
            return formTool.frm_login;
        });

        [Fact]
        public void EmptyFieldShowsPromptAndOpensNothing()
        {
            var login = OpenLogin();
            string[] shown = Ui.Messages(() =>
            {
                login.textBox_user.Text = "demo";
                login.textBox_password.Text = "";
                Ui.Field<Button>(login, "btn_L_Login").PerformClick();
            });
            Assert.Equal(new[] { "請輸入帳號、密碼" }, shown);
            Assert.Null(formTool.frm_index);
            Ui.Run(() => login.Dispose());
        }
    }
}
