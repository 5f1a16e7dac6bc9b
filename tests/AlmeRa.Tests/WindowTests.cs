using System;
using System.Linq;
using System.Windows.Forms;
using skinLibrary;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>The skinned window's close button hides it to the tray; 打开 brings it back; maximize and restore.</summary>
    public class WindowTests
    {
        static void Press(Form form, byte buttonType)
        {
            form.Controls.OfType<skinButton>().Single(b => b.ButtonType == buttonType).PerformClick();
            Ui.Pump(200);
        }

        /// <summary>
        /// Close and 打开 run through the program's own handlers. Minimize needs a window manager,
        /// which the tests' display has not (scripts/start.sh starts one).
        /// </summary>
        [Fact]
        public void CloseHidesToTheTrayAndOpenRestores()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    var tray = Reflect.Get<NotifyIcon>(form, "notifyIcon");

                    Press(form, 3);
                    Assert.False(form.Visible, "close hides the window");
                    Assert.True(tray.Visible);
                    Assert.False(form.IsDisposed, "close keeps the window");

                    Reflect.Call(form, "toolStripMenuItem_Open_Click", null, EventArgs.Empty);
                    Ui.Pump(200);
                    Assert.True(form.Visible);
                    Assert.False(tray.Visible, "打开 hides the tray icon");
                    Assert.Equal(FormWindowState.Normal, form.WindowState);

                    Press(form, 3);
                    Reflect.Call(form, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    Ui.Pump(200);
                    Assert.True(form.Visible, "a double-click on the tray icon restores the window");
                }
            });
        }

        /// <summary>
        /// Maximize fills the screen's working area and turns into restore, which puts back the
        /// bounds from before, also after a trip to the tray.
        /// </summary>
        [Fact]
        public void MaximizeAndRestoreToggleTheBounds()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    var before = form.Bounds;
                    Press(form, 2);
                    Assert.Equal(Screen.GetWorkingArea(form), form.Bounds);

                    Press(form, 3);
                    Reflect.Call(form, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    Ui.Pump(200);
                    Assert.Equal(Screen.GetWorkingArea(form), form.Bounds);

                    Press(form, 4);
                    Assert.Equal(before, form.Bounds);
                    Assert.Contains(form.Controls.OfType<skinButton>(), b => b.ButtonType == 2);
                }
            });
        }
    }
}
