/*
 * Submits feedback through the main form's private handler and checks the stored row and the
 * message boxes shown. Submit fills the question, selects the first contact type, sets the contact
 * and calls btnSubmitResponse_Click. The first test needs SQL_STANDIN_DIR and reads the row back
 * from its SQLite file, matched on a question made unique by a GUID. The second checks the message
 * for a blank question and, after pointing connstring at a port with no server, the failure
 * message, then puts the configured string back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>意见反馈 is stored in FeedBackInfo through the SQL Server stand-in.</summary>
    public class FeedbackTests
    {
        static void Submit(MainForm form, string question, string contact)
        {
            Reflect.Get<TextBox>(form, "txtQuestion").Text = question;
            // Index 0 is the contact type saved with the "QQ:" prefix, as the first test reads
            // back.
            Reflect.Get<ComboBox>(form, "comboBox_Contact").SelectedIndex = 0;
            Reflect.Get<TextBox>(form, "txtContact").Text = contact;
            Reflect.Call(form, "btnSubmitResponse_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void StoresTheQuestionWithItsContact()
        {
            string folder = Environment.GetEnvironmentVariable("SQL_STANDIN_DIR");
            Assert.False(string.IsNullOrEmpty(folder), "run through scripts/test.sh, which starts the SQL Server stand-in");
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    // The GUID makes the question unique, so the WHERE clause below finds only
                    // this run's row.
                    string question = "希望增加导出功能 " + Guid.NewGuid();
                    // One second of slack on each side allows for the timestamp the database
                    // stores.
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    Submit(Ui.MainForm, question, "12345");
                    Assert.Equal(new[] { "提交成功，谢谢您的建议!" }, dialogs.Messages);

                    using (var db = new SqliteConnection("Data Source=" + Path.Combine(folder, "AlmeRa.db")))
                    using (var command = new SqliteCommand("SELECT SoftWare_Num, FB_Contact, IsDeal, CreateTime FROM FeedBackInfo WHERE FB_Content = @content", db))
                    {
                        db.Open();
                        command.Parameters.AddWithValue("@content", question);
                        using (var row = command.ExecuteReader())
                        {
                            Assert.True(row.Read());
                            // Convert.ToInt64 accepts whatever integer type the column comes back
                            // as; a new entry has SoftWare_Num 1 and IsDeal 0.
                            Assert.Equal(1L, Convert.ToInt64(row[0]));
                            Assert.Equal("QQ:12345", row[1]);
                            Assert.Equal(0L, Convert.ToInt64(row[2]));
                            Assert.InRange(DateTime.Parse(row[3].ToString()), before, DateTime.Now.AddSeconds(1));
                        }
                    }
                }
            });
        }

        [Fact]
        public void AnEmptyQuestionOrNoServerGetsItsMessage()
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    var form = Ui.MainForm;
                    // A question of spaces only counts as empty.
                    Submit(form, "   ", "12345");
                    Ui.Until(() => dialogs.Messages.Length == 1);
                    Assert.Equal("请填写您的反馈信息，或者联系我们，QQ：12345678", dialogs.Messages[0]);

                    // No server listens on this port.
                    string configured = Reflect.Get<string>(form, "connstring");
                    // Port 1 with a 3 s connect timeout makes the connection fail quickly; the
                    // finally block restores the configured string so later tests reach the
                    // database again.
                    Reflect.Set(form, "connstring", "Data Source=127.0.0.1,1;Initial Catalog=AlmeRa;User ID=a;Password=a;Connect Timeout=3");
                    try
                    {
                        // With a question present, the failure message comes from the connection,
                        // not from validation.
                        Submit(form, "问题", "");
                        Ui.Until(() => dialogs.Messages.Length == 2);
                        Assert.Equal("抱歉，信息提交失败，请稍候再试，或者请联系我们，QQ：12345678", dialogs.Messages[1]);
                    }
                    finally
                    {
                        Reflect.Set(form, "connstring", configured);
                    }
                }
            });
        }
    }
}
