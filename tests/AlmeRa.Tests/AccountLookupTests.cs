/*
 * Tests of the account-lookup tab of MainForm that drive the form through Reflect by control and
 * handler names rather than through the screen. Each test runs its body inside Ui.Run and a
 * Dialogs scope. It enters a nickname in txtAccount_AccountInfo, calls
 * btn_Search_AccountInfo_Click, and takes the search button's caption reading 开始查询 again as the
 * end of the search before it reads the labels. Label texts, including the Chinese messages and
 * their spacing, are compared exactly, so any change to the form's wording must be matched here.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>账号查询 against the web stand-in's accounts.</summary>
    public class AccountLookupTests
    {
        /// <summary>
        /// The click handler gets a null sender and EventArgs.Empty. The caption check handed to
        /// Ui.Until is the only sign of completion this class uses.
        /// </summary>
        static void Lookup(MainForm form, string nick)
        {
            Reflect.Get<TextBox>(form, "txtAccount_AccountInfo").Text = nick;
            Reflect.Call(form, "btn_Search_AccountInfo_Click", null, EventArgs.Empty);
            var button = Reflect.Get<Button>(form, "btn_Search_AccountInfo");
            Ui.Until(() => button.Text == "开始查询");
        }

        static string Text(MainForm form, string label)
        {
            return Reflect.Get<Label>(form, label).Text;
        }

        [Fact]
        public void FillsTheResultsOfABuyerAndOfASeller()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    Lookup(form, "买家小张");
                    Assert.Equal("买家小张", Text(form, "lblAccount"));
                    Assert.Equal("支付宝个人认证", Text(form, "lblAuthen"));
                    Assert.Equal("浙江 杭州", Text(form, "lblAddress"));
                    Assert.Equal("三星买家(123)", Text(form, "lblBuyerCredit"));
                    Assert.Equal(new[] { "5", "10", "37", "60" }, new[] { Text(form, "lblBuyerWeek"), Text(form, "lblBuyerMonth"), Text(form, "lblBuyerSixMonth"), Text(form, "lblBuyerMoreThanSixMonth") });
                    // The expected date is today minus 900 days in yyyy-MM-dd, so the check does
                    // not depend on the day of the run.
                    Assert.Equal(DateTime.Today.AddDays(-900).ToString("yyyy-MM-dd"), Text(form, "lblRegist"));
                    Assert.Equal("好评数：130  中评数：4  差评数：1", Text(form, "lblEvaluate"));
                    Assert.Equal("", Text(form, "lblSearchAccountResult"));

                    Lookup(form, "卖家小李");
                    Assert.Equal("五钻(5678)", Text(form, "lblSellerCredit"));
                    // For the seller, lblBuyerCredit holds a bare 12 instead of the star text
                    // shown for the buyer.
                    Assert.Equal("12", Text(form, "lblBuyerCredit"));
                    Assert.Equal(new[] { "79", "295", "1480", "3940" }, new[] { Text(form, "lblSellerWeek"), Text(form, "lblSellerMonth"), Text(form, "lblSellerSixMonth"), Text(form, "lblSellerMoreThanSixMonth") });
                    Assert.Equal("广东 广州", Text(form, "lblAddress"));
                    // 1234 good ratings fill all five pages of 200.
                    Assert.Equal("好评数：1000+  中评数：30  差评数：12", Text(form, "lblEvaluate"));
                    Assert.Equal("该用户已开通淘宝店，无法获取买家信用详细信息.", Text(form, "lblSearchAccountResult"));

                    Lookup(form, "newbuyer");
                    Assert.Equal("该淘宝帐号注册时间小于30天.", Text(form, "lblSearchAccountResult"));
                }
            });
        }

        /// <summary>
        /// The fifteen rating fetches are waited for off the form's thread: the completed handler
        /// returns at once, and the counts come through the message loop.
        /// </summary>
        [Fact]
        public void TheWindowStaysResponsiveWhileTheRatingsAreCounted()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    Lookup(form, "买家小张");
                    Reflect.Call(form, "LabelTextClean");
                    var button = Reflect.Get<Button>(form, "btn_Search_AccountInfo");
                    // The caption is set to 查询中... first, so the later caption check can pass only
                    // once this run sets it back to 开始查询.
                    button.Text = "查询中...";
                    Reflect.Call(form, "BackgroundWorker_Account_RunWorkerCompleted", null, null);
                    Assert.Equal("-", Text(form, "lblEvaluate"));
                    Ui.Until(() => button.Text == "开始查询");
                    Assert.Equal("好评数：130  中评数：4  差评数：1", Text(form, "lblEvaluate"));
                }
            });
        }

        /// <summary>
        /// There are four cases, one of them an empty nickname. In each, lblEvaluate staying at '-'
        /// is taken as the sign that no rating counts were written.
        /// </summary>
        [Theory]
        [InlineData("", "请输入要查询的淘宝账号")]
        [InlineData("nobody_here", "未查询到该帐号信息，请确认淘宝帐号输入正确！")]
        [InlineData("blocked_user", "该用户已被查封！")]
        [InlineData("官方旗舰店", "天猫商城用户无法获取到中差评信息以及信用信息.")]
        public void ShowsItsMessageAndFetchesNoRatings(string nick, string message)
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    Lookup(form, nick);
                    Assert.Equal(message, Text(form, "lblSearchAccountResult"));
                    Assert.Equal("-", Text(form, "lblEvaluate"));
                }
            });
        }
    }
}
