/*
 * Clicks each top-level and sub-level skinImageButton through its private MouseClick handler and
 * checks which tab of its TabControl is selected. Each array lists the buttons in tab order, so
 * position i must match SelectedIndex i. Walking from the last button down makes every click move
 * the selection away from the previous one. For the top row it also checks that only the clicked
 * button is marked Selected.
 */
using System.Windows.Forms;
using skinLibrary;
using Xunit;

namespace AlmeRa.Tests
{
    public class NavigationTests
    {
        /// <summary>
        /// One left click at (5, 5), shared by every handler call.
        /// </summary>
        static readonly MouseEventArgs Click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        [Fact]
        public void TopAndSubButtonsSwitchTheirTabs()
        {
            Ui.Run(() =>
            {
                {
                    var form = Ui.MainForm;
                    var main = Reflect.Get<TabControl>(form, "tabControl_Main");
                    // Listed in the order of tabControl_Main's pages.
                    string[] top = { "AccountSearch", "KeyWordsTools", "DSR", "SoftInduction", "SoftList", "ZLBlog" };
                    for (int i = top.Length - 1; i >= 0; i--)
                    {
                        Reflect.Call(form, "skinImageButton_" + top[i] + "_MouseClick", null, Click);
                        Assert.Equal(i, main.SelectedIndex);
                        // Every top button is checked: only the one just clicked may be Selected.
                        for (int j = 0; j < top.Length; j++)
                        {
                            Assert.Equal(i == j, Reflect.Get<skinImageButton>(form, "skinImageButton_" + top[j]).Selected);
                        }
                    }

                    var account = Reflect.Get<TabControl>(form, "tabControl_Account");
                    string[] accountButtons = { "AccountInfoBasic", "Evaluate", "BuyerList", "SellerList" };
                    for (int i = accountButtons.Length - 1; i >= 0; i--)
                    {
                        Reflect.Call(form, "skinImageButton_" + accountButtons[i] + "_MouseClick", null, Click);
                        Assert.Equal(i, account.SelectedIndex);
                        // For the account and keyword buttons only the clicked button's Selected
                        // flag is checked.
                        Assert.True(Reflect.Get<skinImageButton>(form, "skinImageButton_" + accountButtons[i]).Selected);
                    }

                    var keyWords = Reflect.Get<TabControl>(form, "tabControl_KeyWords");
                    string[] keyWordButtons = { "KeyWordsCatch", "KeyWordsOptimize", "KeyWordsCombin" };
                    for (int i = keyWordButtons.Length - 1; i >= 0; i--)
                    {
                        Reflect.Call(form, "skinImageButton_" + keyWordButtons[i] + "_MouseClick", null, Click);
                        Assert.Equal(i, keyWords.SelectedIndex);
                        Assert.True(Reflect.Get<skinImageButton>(form, "skinImageButton_" + keyWordButtons[i]).Selected);
                    }
                }
            });
        }
    }
}
