/*
 * Tests the keyword optimizing and combining tabs through the form's private handlers. The
 * optimizing test clears the box and the mined-words table, seeds one mining result, then imports
 * it, appends a file, removes repeats and noise words, exports and clears, checking the box's
 * lines after each step. The combining test checks the empty-field messages, the order of the
 * joined phrases, their export and clearing, and that a run stopped at a message keeps none of its
 * roots. Dialogs.SaveAs names the file an import reads as well as the one an export writes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>Keyword optimizing and keyword combining.</summary>
    public class KeyWordEditingTests
    {
        /// <summary>
        /// Each call makes a new GUID-named folder, so files from other runs or tests never
        /// collide.
        /// </summary>
        static string Temp(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Splits on CRLF and drops empty entries, so a trailing line break gives no empty element.
        /// </summary>
        static string[] Lines(TextBox box)
        {
            return box.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void OptimizingImportsCleansAndExportsTheWords()
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    var form = Ui.MainForm;
                    var words = Reflect.Get<TextBox>(form, "txtKeyWords_Optimize");
                    // Clearing the box and dtTotalKeyWords first removes words that earlier tests
                    // on the shared form left behind.
                    Reflect.Call(form, "btnCleanKeyWords_Click", null, EventArgs.Empty);
                    Reflect.Get<DataTable>(form, "dtTotalKeyWords").Rows.Clear();
                    // The words a mining run collected.
                    Reflect.Call(form, "ImportIntoDataTable", Reflect.Get<DataGridView>(form, "dgvTaoBao"), new[] { "手机", "手机壳", "手机膜" }, "", "");

                    // The mined words are copied into the box in their collected order.
                    Reflect.Call(form, "btnImportCatchWords_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "手机", "手机壳", "手机膜" }, Lines(words));

                    // The import handler reads the file named by SaveAs, so the file is written
                    // there first.
                    dialogs.SaveAs = Temp("more.txt");
                    File.WriteAllLines(dialogs.SaveAs, new[] { "手机壳", "手机支架" });
                    Reflect.Call(form, "btnImportKeyWords_Click", null, EventArgs.Empty);
                    // Imported lines are appended, so 手机壳 now appears twice.
                    Assert.Equal(new[] { "手机", "手机壳", "手机膜", "手机壳", "手机支架" }, Lines(words));

                    // Repeats are removed keeping the first occurrence and the order of the rest.
                    Reflect.Call(form, "btnCleanRepeatWords_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "手机", "手机壳", "手机膜", "手机支架" }, Lines(words));

                    // Every line containing the noise word is dropped; here only 手机壳 contains 壳,
                    // hence the count of 1.
                    Reflect.Get<TextBox>(form, "txtNosieWords").Text = "壳";
                    Reflect.Call(form, "btnCleanNosieWords_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "手机", "手机膜", "手机支架" }, Lines(words));
                    Assert.Contains("去除噪词 1个", Reflect.Get<TextBox>(form, "txtOptimizeStatus").Text);

                    dialogs.SaveAs = Temp("out.txt");
                    // Exports one word per line to the SaveAs path.
                    Reflect.Call(form, "btnExportWords_Click", null, EventArgs.Empty);
                    Assert.Contains("数据已经成功导出!", dialogs.Messages);
                    Assert.Equal(new[] { "手机", "手机膜", "手机支架" }, File.ReadAllLines(dialogs.SaveAs));

                    Reflect.Call(form, "btnCleanKeyWords_Click", null, EventArgs.Empty);
                    Assert.Equal("", words.Text);
                }
            });
        }

        [Fact]
        public void CombiningJoinsTheMainRootsWithTheOtherColumns()
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    var form = Ui.MainForm;
                    var page = Reflect.Get<TabPage>(form, "tabPage_KeyWordsCombin");
                    var grid = Reflect.Get<DataGridView>(form, "dgv_KeyWords_Combin");
                    // Reads column 0 of every row except the grid's new-row line.
                    Func<string[]> phrasesShown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToArray();
                    Reflect.Call(form, "btnClean_Combin_Click", null, EventArgs.Empty);

                    // Fields are empty, so only the main-root message appears; the second click
                    // has a main root but no column, so it adds only the column message.
                    Reflect.Call(form, "btnStartCombin_Click", null, EventArgs.Empty);
                    page.Controls["txtMain_1"].Text = "连衣裙";
                    Reflect.Call(form, "btnStartCombin_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "主词根不能为空！！", "请填写副词列！！" }, dialogs.Messages);

                    page.Controls["txtMain_2"].Text = "裙子";
                    page.Controls["txtA_1"].Text = "夏季";
                    page.Controls["txtA_2"].Text = "新款";
                    page.Controls["txtA_3"].Text = "夏季";
                    page.Controls["txtB_1"].Text = "长款";
                    // Phrases come main roots times column A first, with A's repeated 夏季 used once
                    // (2 x 2), then times column B (2 x 1), then times A and B (2 x 2 x 1), 10 in
                    // all.
                    Reflect.Call(form, "btnStartCombin_Click", null, EventArgs.Empty);
                    var phrases = phrasesShown();
                    Assert.Equal(new[]
                    {
                        "连衣裙 夏季", "连衣裙 新款", "裙子 夏季", "裙子 新款",
                        "连衣裙 长款", "裙子 长款",
                        "连衣裙 夏季 长款", "连衣裙 新款 长款", "裙子 夏季 长款", "裙子 新款 长款",
                    }, phrases);

                    dialogs.SaveAs = Temp("phrases.txt");
                    Reflect.Call(form, "btnExportCombinResult_Click", null, EventArgs.Empty);
                    Assert.Equal(phrases, File.ReadAllLines(dialogs.SaveAs));

                    // Clearing empties both the input boxes and the result grid.
                    Reflect.Call(form, "btnClean_Combin_Click", null, EventArgs.Empty);
                    Assert.Equal("", page.Controls["txtMain_1"].Text);
                    Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                    // A run that ends at its message leaves none of its roots to the next one.
                    page.Controls["txtA_1"].Text = "夏季";
                    // Column A without a main root ends at the message, leaving 夏季 unused.
                    Reflect.Call(form, "btnStartCombin_Click", null, EventArgs.Empty);
                    page.Controls["txtA_1"].Text = "新款";
                    page.Controls["txtMain_1"].Text = "裙子";
                    // Only 裙子 新款 is produced, so 夏季 from the stopped run was not kept.
                    Reflect.Call(form, "btnStartCombin_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "裙子 新款" }, phrasesShown());
                }
            });
        }
    }
}
