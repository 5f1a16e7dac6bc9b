/*
 * Drives the main form's DSR calculator through its private text boxes and click handler, then
 * reads the result box and the prompt labels. Calculate fills all four inputs, invokes
 * btnCalculateDSR_Click directly and waits until the button no longer reads 计算中..., so each
 * assertion sees a finished run. One test traces the five-star counts for a seller's three
 * ratings; the other covers the validation prompts and a blocked account's red message with
 * cross-thread checks on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>The DSR calculator.</summary>
    public class DsrTests
    {
        /// <summary>
        /// Sets every input on each call, so values from an earlier call in the same test never
        /// carry into the next.
        /// </summary>
        static void Calculate(MainForm form, string account, string describe, string attribute, string speed)
        {
            Reflect.Get<TextBox>(form, "txtAccount_DSR").Text = account;
            Reflect.Get<TextBox>(form, "txtDescribe_DSR").Text = describe;
            Reflect.Get<TextBox>(form, "txtAttribute_DSR").Text = attribute;
            Reflect.Get<TextBox>(form, "txtSpeed_DSR").Text = speed;
            // The handler is invoked by reflection with a null sender, as the designer's wiring
            // would on a click.
            Reflect.Call(form, "btnCalculateDSR_Click", null, EventArgs.Empty);
            var button = Reflect.Get<Button>(form, "btnCalculateDSR");
            // Results are read only after the caption leaves 计算中..., the caption the button shows
            // while a calculation is under way.
            Ui.Until(() => button.Text != "计算中...");
        }

        [Fact]
        public void CountsTheFiveStarRatingsNeededFromTheRatingPage()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    // The seller's page gives 4.5 of 300, 4.7 of 280 and 4.8 of 310.
                    Calculate(form, "卖家小李", "4.75", "", "4.6");
                    string result = Reflect.Get<TextBox>(form, "txtCalculateResult").Text;
                    Assert.Contains("宝贝与描述相符DSR当前值为  4.5  ，预期值为  4.75  ，需要5分单数量为  301", result);
                    Assert.Contains("卖家的服务态度DSR当前值为  4.7  ，预期值默认为当前值，需要5分单数量为  0", result);
                    Assert.Contains("卖家发货的速度DSR当前值为  4.8  ，预期值默认为当前值，需要5分单数量为  0", result);
                    // The answer is the largest of the three counts: max(301, 0, 0) = 301.
                    Assert.Contains("三者取最大值为  301  ，您需要5分单数量为  301  单.", result);
                }
            });
        }

        [Fact]
        public void RejectsMissingAndOutOfRangeInput()
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = Ui.MainForm;
                    // An empty account is rejected before any target is looked at.
                    Calculate(form, "", "4.8", "", "");
                    Assert.Equal("请填写淘宝/旺旺帐号.", Reflect.Get<Label>(form, "lblPromote_Account").Text);

                    // Leaving all three targets empty gives the general prompt on lblPromote.
                    Calculate(form, "卖家小李", "", "", "");
                    Assert.Equal("三项之中至少填写一项.", Reflect.Get<Label>(form, "lblPromote").Text);

                    // A target of 5 counts as out of range, so the range is open at its top.
                    Calculate(form, "卖家小李", "", "5", "");
                    Assert.Equal("DSR预期值在0-5之间.", Reflect.Get<Label>(form, "lblPromote_Attribute").Text);
                    // After a rejected input the caption is back to 计算, so no calculation is left
                    // pending.
                    Assert.Equal("计算", Reflect.Get<Button>(form, "btnCalculateDSR").Text);

                    // The worker shows a blocked account's message, in red, through the form's
                    // thread: with the cross-thread check on, as under a debugger, a shown label
                    // changed from the worker throws.
                    Reflect.Call(form, "skinImageButton_DSR_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Lets the form process the DSR tab click for about 100 ms before the next
                    // run.
                    Ui.Pump(100);
                    var promote = Reflect.Get<Label>(form, "lblPromote");
                    // Set to black first, so the red checked below can only come from the
                    // blocked-account path.
                    promote.ForeColor = Color.Black;
                    // The check is on only for this run; the finally block turns it off again
                    // whether or not the run throws, so later tests are unaffected.
                    Control.CheckForIllegalCrossThreadCalls = true;
                    try
                    {
                        Calculate(form, "blocked_user", "4.8", "", "");
                    }
                    finally
                    {
                        Control.CheckForIllegalCrossThreadCalls = false;
                    }
                    // Text and colour are checked after Calculate's wait, once the worker's update
                    // has reached the form's thread.
                    Assert.Equal("该帐号已被查封.", promote.Text);
                    Assert.Equal(Color.Red, promote.ForeColor);
                }
            });
        }
    }
}
