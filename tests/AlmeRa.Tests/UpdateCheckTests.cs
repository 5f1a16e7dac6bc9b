/*
 * Drives the main form's version check inside Ui.Run, so the reflective calls and the message box
 * they raise all run on the thread that owns the window. It reads the version label set during
 * Load, then calls CkUpdateThread with an equal version and then a lower one, and checks the
 * status label, the recorded message and the update link.
 */
using System.Windows.Forms;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>The version label and the online version check.</summary>
    public class UpdateCheckTests
    {
        [Fact]
        public void ComparesTheLocalVersionWithTheUpdateService()
        {
            Ui.Run(() =>
            {
                // With Cancel as the answer, the watcher presses Cancel if the box has it, else
                // Yes, else its first button.
                using (var dialogs = new Dialogs { Answer = DialogResult.Cancel })
                {
                    var form = Ui.MainForm;
                    // Load read Versions.xml and asked the service, which publishes 1.0.0 too.
                    Assert.Equal("版本号1.0.0", Reflect.Get<Label>(form, "lblVersion").Text);
                    var status = Reflect.Get<Label>(form, "lblHasNewVersion");
                    // Clearing the label first shows that CkUpdateThread itself writes the
                    // expected text.
                    status.Text = "";
                    Reflect.Call(form, "CkUpdateThread", "1.0.0");
                    Assert.Equal("已经是最新版本", status.Text);

                    Reflect.Call(form, "CkUpdateThread", "0.9.0");
                    Assert.Contains("已经发布最新版本，请更新", dialogs.Messages);
                    Assert.Equal("有最新版本，是否更新", status.Text);
                    Assert.True(Reflect.Get<LinkLabel>(form, "llblUpDate").Visible);
                }
            });
        }
    }
}
