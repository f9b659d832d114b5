// Stand-in for the Edge WebView2 browser control, which Mono does not have. It runs no page and no
// script: it shows, as text, the page it was pointed at (and whether that file exists) and every
// script it was asked to run, in order, so a screenshot shows what the program computed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private readonly TextBox log = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private Uri source;

        public WebView2()
        {
            Controls.Add(log);
        }

        public CoreWebView2 CoreWebView2 { get; private set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; } = 1;

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                string file = value.IsFile ? value.LocalPath : value.ToString();
                Write("page " + value + (value.IsFile ? (File.Exists(file) ? " (file found)" : " (file missing)") : ""));
            }
        }

        /// <summary>Every line this view has shown, oldest first.</summary>
        public string Log { get { return log.Text; } }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
            }
            return Task.FromResult(0);
        }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            Write("script " + javaScript);
            return Task.FromResult("null");
        }

        internal void Write(string line)
        {
            if (log.InvokeRequired)
            {
                log.BeginInvoke(new Action<string>(Write), line);
                return;
            }
            // Text is set rather than appended: AppendText scrolls to the caret, and Mono's X11
            // driver can wait forever for the expose event of that scroll.
            log.Text += line + Environment.NewLine;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    using Microsoft.Web.WebView2.WinForms;

    public class CoreWebView2Environment
    {
        public static string GetAvailableBrowserVersionString(string browserExecutableFolder = null)
        {
            return "stand-in 1.0";
        }
    }

    public class CoreWebView2Settings
    {
        public bool IsStatusBarEnabled { get; set; } = true;
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
    }

    public class CoreWebView2
    {
        private readonly WebView2 owner;

        internal CoreWebView2(WebView2 owner)
        {
            this.owner = owner;
        }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        public void AddHostObjectToScript(string name, object rawObject)
        {
            owner.Write("host object " + name + " = " + rawObject.GetType().Name);
        }
    }
}
