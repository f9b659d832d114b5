/*
 * Runs the Windows Forms message loop on a new login form, stored in formTool.frm_login first. The
 * loop ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace renravia
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點：登入視窗保存在 formTool.frm_login（frm_index 關閉時會關閉它）。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            formTool.frm_login = new frm_login();
            Application.Run(formTool.frm_login);
        }
    }
}
