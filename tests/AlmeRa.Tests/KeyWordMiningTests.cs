/*
 * Tests keyword mining across the four source grids through the form's private handlers. Mine
 * waits for the idle caption before each start, since a click is only accepted then; Rows counts a
 * grid's rows without its new-row line. The first test mines at depths one and two, then exports
 * the words and the words with links; the second stops a deep single-source run and checks that
 * the grid stops growing. The third double-clicks a Sogou row and looks for its link in the file
 * named by IEXPLORE_LOG.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>关键词挖掘 from the four sources, stop, the two exports and opening a link.</summary>
    public class KeyWordMiningTests
    {
        /// <summary>
        /// Grid names in source order: Taobao, Baidu, Sogou, Soso.
        /// </summary>
        static readonly string[] Grids = { "dgvTaoBao", "dgvBaiDu", "dgvSouGou", "dgvSoSo" };

        static MainForm FormWithAllSources()
        {
            var form = Ui.MainForm;
            foreach (var box in new[] { "checkBoxTaoBao", "checkBoxBaiDu", "checkBoxSouGou", "checkBoxSoSo" })
            {
                Reflect.Get<CheckBox>(form, box).Checked = true;
            }
            return form;
        }

        /// <summary>Starts a run once the last one has finished, as the button only then accepts a click.</summary>
        static void Mine(MainForm form, string word, int depth)
        {
            var button = Reflect.Get<Button>(form, "btnBeginCatchKeyWords");
            Ui.Until(() => button.Text == "开始提取关键词");
            Reflect.Get<TextBox>(form, "txtKeyWords").Text = word;
            // The combo box lists depths from 1, so depth d is index d - 1.
            Reflect.Get<ComboBox>(form, "comboBoxCatchDepth").SelectedIndex = depth - 1;
            Reflect.Call(form, "btnBeginCatchKeyWords_Click", null, EventArgs.Empty);
        }

        /// <summary>Rows of a grid, less the empty new-row line.</summary>
        static int Rows(MainForm form, string grid)
        {
            var dgv = Reflect.Get<DataGridView>(form, grid);
            // The new-row line is subtracted only when the grid allows adding rows.
            return dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0);
        }

        [Fact]
        public void MinesFourSourcesAtDepthOneAndTwoAndExportsTheWords()
        {
            Ui.Run(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(dir);
                using (var dialogs = new Dialogs())
                {
                    var form = FormWithAllSources();
                    // "手机" is in five words of the stand-in's list.
                    Mine(form, "手机", 1);
                    // At depth 1 the Taobao grid is expected to hold 10 rows and each other grid
                    // 5.
                    Ui.Until(() => Grids.All(g => Rows(form, g) == (g == "dgvTaoBao" ? 10 : 5)));
                    Assert.Equal("手机壳", Reflect.Get<DataGridView>(form, "dgvBaiDu").Rows[1].Cells[0].Value);
                    // Painting runs the row-number handlers.
                    foreach (var g in Grids)
                    {
                        var dgv = Reflect.Get<DataGridView>(form, g);
                        // The bitmap is disposed after each drawing; only the painting matters
                        // here.
                        using (var picture = new System.Drawing.Bitmap(dgv.Width, dgv.Height)) dgv.DrawToBitmap(picture, dgv.ClientRectangle);
                    }

                    // Depth 2 asks again for each of the five: 5 + 2 + 1 + 1 + 1 more words.
                    Mine(form, "手机", 2);
                    // The second run adds to the grids instead of replacing them: 5 + 10 = 15
                    // rows, and 20 for Taobao.
                    Ui.Until(() => Grids.All(g => Rows(form, g) == (g == "dgvTaoBao" ? 20 : 15)));
                    var button = Reflect.Get<Button>(form, "btnBeginCatchKeyWords");
                    // Row counts can reach their targets before the run has ended, so the caption
                    // is awaited too.
                    Ui.Until(() => button.Text == "开始提取关键词");

                    dialogs.SaveAs = Path.Combine(dir, "words.txt");
                    Reflect.Call(form, "btnExportKeyWords_Click", null, EventArgs.Empty);
                    // Waits for both the file and the message before reading.
                    Ui.Until(() => File.Exists(dialogs.SaveAs) && dialogs.Messages.Contains("导出成功"));
                    var words = File.ReadAllLines(dialogs.SaveAs);
                    // One line per mined row across all grids: 20 + 15 + 15 + 15 = 65.
                    Assert.Equal(65, words.Length);
                    Assert.Contains("手机支架", words);

                    dialogs.SaveAs = Path.Combine(dir, "words.csv");
                    Reflect.Call(form, "btnExportKeyWordsAndLinksys_Click", null, EventArgs.Empty);
                    Ui.Until(() => File.Exists(dialogs.SaveAs) && dialogs.Messages.Count(m => m == "导出成功") == 2);
                    var bytes = File.ReadAllBytes(dialogs.SaveAs);
                    // The CSV starts with the UTF-8 byte order mark.
                    Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3).ToArray());
                    var lines = File.ReadAllLines(dialogs.SaveAs, Encoding.UTF8);
                    Assert.Equal("关键词,链接", lines[0]);
                    // A header line plus the same 65 rows.
                    Assert.Equal(66, lines.Length);
                    Assert.Contains("手机膜,http://www.baidu.com/s?wd=手机膜", lines);
                }
            });
        }

        /// <summary>
        /// One source a run: Taobao, or Baidu, which DoWork starts without Taobao. The run lasts as
        /// long as its source, so Stop reaches it.
        /// </summary>
        [Theory]
        [InlineData("checkBoxTaoBao", "dgvTaoBao")]
        [InlineData("checkBoxBaiDu", "dgvBaiDu")]
        public void StopEndsARunThatWouldTakeThousandsOfRequests(string source, string grid)
        {
            Ui.Run(() =>
            {
                using (new Dialogs())
                {
                    var form = FormWithAllSources();
                    foreach (var box in new[] { "checkBoxTaoBao", "checkBoxBaiDu", "checkBoxSouGou", "checkBoxSoSo" })
                    {
                        // Exactly one source stays checked.
                        Reflect.Get<CheckBox>(form, box).Checked = box == source;
                    }
                    Mine(form, "连衣裙", 5);
                    // More than 20 rows shows the run is well under way before Stop.
                    Ui.Until(() => Rows(form, grid) > 20);
                    var button = Reflect.Get<Button>(form, "btnBeginCatchKeyWords");
                    Assert.Equal("正在提取...", button.Text);
                    Reflect.Call(form, "btnStopCatchKeyWords_Click", null, EventArgs.Empty);
                    // The caption is reset within the stop handler itself, with no wait needed.
                    Assert.Equal("开始提取关键词", button.Text);

                    // The source finishes at most the request it had sent, then adds nothing more.
                    Ui.Pump(1000);
                    // Counted after one second, then compared after another: an unchanged count
                    // shows no rows arrive after the stop.
                    int afterStop = Rows(form, grid);
                    Ui.Pump(1000);
                    Assert.Equal(afterStop, Rows(form, grid));
                    // Fewer than 1000 rows shows the run ended far short of depth 5.
                    Assert.True(afterStop < 1000);
                }
            });
        }

        [Fact]
        public void DoubleClickOpensTheRowsLinkInInternetExplorer()
        {
            Ui.Run(() =>
            {
                string log = Environment.GetEnvironmentVariable("IEXPLORE_LOG");
                // The log file is where the test setup's IExplore.exe records each address it is
                // given.
                Assert.False(string.IsNullOrEmpty(log), "run through scripts/test.sh, which puts the IExplore.exe stand-in on PATH");
                using (new Dialogs())
                {
                    var form = FormWithAllSources();
                    Mine(form, "手机壳", 1);
                    var grid = Reflect.Get<DataGridView>(form, "dgvSouGou");
                    Ui.Until(() => Rows(form, "dgvSouGou") == 2);
                    // Column 0, row 1, with a click count of 2.
                    var click = new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    Reflect.Call(form, "dgvSouGou_CellMouseDoubleClick", grid, click);
                    // The expected address is Sogou's query URL followed by the row's word; 10000
                    // is the wait limit passed to Ui.Until.
                    string expected = "http://www.sogou.com/web?query=" + grid.Rows[1].Cells[0].Value;
                    Ui.Until(() => File.Exists(log) && File.ReadAllLines(log).Contains(expected), 10000);

                    // The empty new-row line at the bottom opens nothing.
                    var newRow = new DataGridViewCellMouseEventArgs(0, grid.Rows.Count - 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    // No assertion follows: the test only needs this call not to throw.
                    Reflect.Call(form, "dgvSouGou_CellMouseDoubleClick", grid, newRow);
                }
            });
        }
    }
}
