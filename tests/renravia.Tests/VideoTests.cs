/*
 * Checks the video features of the main window: each video menu entry opens its MDI child, and
 * frm_CMSVideo lists the vehicles. Playing video from frm_AllCar reaches AxCMSV6OCX.StopVideo and
 * fails with InvalidActiveXStateException there. Events pushed through AxCMSV6OCXEventMulticaster
 * reach handlers attached to the control, with the control as sender. Everything that touches
 * forms runs on the UI thread through Ui.Run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCMSV6OCXLib;
using Xunit;

namespace renravia.Tests
{
    public class VideoTests
    {
        [Fact]
        public void VideoMenuOpensItsWindowsAndTheLiveListFollowsChannels()
        {
            var main = Session.Main();
            Ui.Run(() =>
            {
                Assert.True(main.toolStripMenuItem_Video.Available);
                // Each handler is paired with the type name of the form it must show, which is
                // checked both as formTool.showForm and as a visible MDI child.
                foreach (var (handler, form) in new[] { ("即時影像ToolStripMenuItem_Click", "frm_CMSVideo"), ("多視窗影像ToolStripMenuItem_Click", "frm_CMS_VideoList"),
                    ("toolStripMenuItem5X5_Click", "frm_CMS_VideoList5x5"), ("影像回放ToolStripMenuItem_Click", "frm_CMS_VideoBack") })
                {
                    Ui.Call(main, handler, null, EventArgs.Empty);
                    Ui.Pump(300);
                    Assert.Equal(form, formTool.showForm);
                    Assert.Contains(main.MdiChildren, f => f.GetType().Name == form && f.Visible);
                }
                var list = Ui.Field<ListBox>(formTool.frm_CMSVideo, "lst_car");
                // Only the vehicles ABC-1001 and ABC-1003 appear, each with a count in
                // parentheses.
                Assert.Equal(new[] { "ABC-1001(4)", "ABC-1003(2)" }, list.Items.Cast<string>());
            });
        }

        [Fact]
        public void OpenVideoGoesToTheControlWhichMonoCannotHost()
        {
            var main = Session.Main();
            var error = Ui.Run(() =>
            {
                Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItem_AllCar").PerformClick();
                // upList fills the vehicle list before playvideo looks up the plate.
                formTool.frm_AllCar.upList();
                try
                {
                    // Reflection wraps any exception in TargetInvocationException, so the inner
                    // exception is returned for the assertions.
                    Ui.Call(formTool.frm_AllCar, "playvideo", "ABC-1001");
                    return null;
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException;
                }
            });
            Assert.IsType<AxHost.InvalidActiveXStateException>(error);
            // The failing call must be StopVideo, found by scanning the stack trace line by line.
            Assert.Contains(error.StackTrace.Split('\n'), l => l.Contains("AxCMSV6OCX.StopVideo"));
        }

        [Fact]
        public void ControlEventsReachTheFormsHandlersThroughTheMulticaster()
        {
            // The ActiveX wrapper is created on the UI thread, while its event sink is driven
            // directly from the test thread.
            var control = Ui.Run(() => new AxCMSV6OCX());
            var sink = new AxCMSV6OCXEventMulticaster(control);
            object sender = null;
            int window = -1;
            string flowDevice = null;
            control.DBClickViewWnd += (s, e) => { sender = s; window = e.nWindow; };
            control.GetDevNetFlowStatisticsEvent += (s, e) => flowDevice = e.szDevIDNO;
            sink.DBClickViewWnd(3, "ABC-1001");
            // Only the device ID argument is checked.
            sink.GetDevNetFlowStatistics("860000000000001", 0, 1.5f, 20f, 0, 1, 0, 0, 0f, 0f, 0, 0, 31);
            Assert.Same(control, sender);
            Assert.Equal(3, window);
            Assert.Equal("860000000000001", flowDevice);
        }
    }
}
