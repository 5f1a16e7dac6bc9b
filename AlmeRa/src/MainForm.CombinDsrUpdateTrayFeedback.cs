/*
 * Builds keyword combinations, estimates how many top ratings an online shop needs to lift its
 * three seller ratings to target values, checks for a newer program version, keeps the form in the
 * tray, opens links and stores user feedback in a SQL Server table. The combine click fills the
 * fields list1 to list4 through setArraylist, joins them into listTotal for the grid, and leaves
 * the result in listImport for the export click. The rating click validates the inputs, uses its
 * own caption as a busy flag and passes the boxes to a BackgroundWorker. The worker resolves the
 * account to an id, parses the rating page and calls GetDsr once for each score that has to rise,
 * and RunWorkerCompleted restores the caption. CheckUpdate runs its comparison on a background
 * thread that reaches the form only through Invoke.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web;
using System.Threading;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using skinLibrary;
using UserClassLibrary;

using System.Xml;
using System.Diagnostics;

using AlmeRa.WebUpDate;



namespace AlmeRa
{
    public partial class MainForm : skinLibrary.skinBaseForm
    {
        /// <summary>
        /// Counts the non-empty entries in the optimize box, where line breaks and '+' both act as
        /// separators.
        /// </summary>
        private int GetCurrentKeyWordsNum()
        {
            int num = 0;
            // The character class matches a single '@' or '+', so each becomes '@'; for example
            // "a\r\n\r\nb+c" becomes "a@@b@c", which splits into "a", "", "b", "c" and counts 3.
            // Entries are not trimmed, so one made only of spaces still counts.
            string curKeyWords = Regex.Replace(txtKeyWords_Optimize.Text.Trim().Replace("\r\n", "@"), "[@+]", "@");
            string[] kws = curKeyWords.Split('@');
            if (kws.Length > 0)
            {
                foreach (string curkw in kws)
                {
                    if (!string.IsNullOrEmpty(curkw))
                    {
                        num++;
                    }
                }
            }
            return num;

        }

        /// <summary>
        /// Makes Enter move focus like Tab on this form, unless the active control is a
        /// UserControl; there the key goes through unchanged.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return && !(this.ActiveControl is UserControl))
            {
                return base.ProcessDialogKey(Keys.Tab);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Appends the trimmed, non-empty text of the ten boxes in each column to list1 (main),
        /// list2 (A), list3 (B) and list4 (C). It never clears the lists, so the caller must empty
        /// them first.
        /// </summary>
        private void setArraylist()
        {
            for (int i = 1; i < 11; i++)
            {
                TextBox tb = tabPage_KeyWordsCombin.Controls["txtMain_" + i.ToString()] as TextBox;
                // Duplicates are dropped within the main column only; main words are not checked
                // against the other columns.
                if (tb.Text.Trim() != "" && !list1.Contains(tb.Text.Trim()))
                {
                    list1.Add(tb.Text.Trim());
                }
            }

            for (int i = 1; i < 11; i++)
            {
                TextBox tb = tabPage_KeyWordsCombin.Controls["txtA_" + i.ToString()] as TextBox;
                if (tb.Text.Trim() != "" && !list2.Contains(tb.Text.Trim()))
                {
                    list2.Add(tb.Text.Trim());
                }
            }

            for (int i = 1; i < 11; i++)
            {
                TextBox tb = tabPage_KeyWordsCombin.Controls["txtB_" + i.ToString()] as TextBox;
                // A B word that is already in A is skipped, and a C word already in A or B is
                // skipped, so each word appears in at most one of the three side lists, in column
                // order.
                if (tb.Text.Trim() != "" && !list2.Contains(tb.Text.Trim()) && !list3.Contains(tb.Text.Trim()))
                {
                    list3.Add(tb.Text.Trim());
                }
            }

            for (int i = 1; i < 11; i++)
            {
                TextBox tb = tabPage_KeyWordsCombin.Controls["txtC_" + i.ToString()] as TextBox;
                if (tb.Text.Trim() != "" && !list2.Contains(tb.Text.Trim()) && !list3.Contains(tb.Text.Trim()) && !list4.Contains(tb.Text.Trim()))
                {
                    list4.Add(tb.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Combines the main roots with every side list alone, every pair of side lists and all
        /// three, joining words with single spaces. For example, main M1 and M2, A = a1, B = b1 and
        /// b2, C empty gives 2 + 4 + 4 = 10 rows: "M1 a1", "M2 a1", "M1 b1", "M1 b2", "M2 b1", "M2
        /// b2", then "M1 a1 b1", "M1 a1 b2", "M2 a1 b1", "M2 a1 b2".
        /// </summary>
        private void btnStartCombin_Click(object sender, EventArgs e)
        {
            listTotal.Clear();
            dgv_KeyWords_Combin.Rows.Clear();
            // setArraylist only appends, so the roots of an earlier run, ended early or not, go first.
            list1.Clear();
            list2.Clear();
            list3.Clear();
            list4.Clear();
            setArraylist();

            int r1 = list1.Count;
            if (r1 == 0)
            {
                MessageBox.Show("主词根不能为空！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int r2 = list2.Count;
                int r3 = list3.Count;
                int r4 = list4.Count;
                // With no side words no row could be built, so the run stops here; list1 is left
                // filled until the next click clears it.
                if (r2 == 0 && r3 == 0 && r4 == 0)
                {
                    MessageBox.Show("请填写副词列！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Each single-list block runs the main roots in the outer loop, so rows are
                // grouped by main root.
                if (r2 != 0)
                {
                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r2; j++)
                        {
                            listTotal.Add(list1[i] + " " + list2[j]);//列表1与副词2组合

                        }
                    }
                }

                if (r3 != 0)
                {
                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r3; j++)
                        {
                            listTotal.Add(list1[i] + " " + list3[j]);//列表1与副词3组合

                        }
                    }
                }

                if (r4 != 0)
                {
                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r4; j++)
                        {
                            listTotal.Add(list1[i] + " " + list4[j]);

                        }
                    }
                }



                // The pair lists are built only when both of their columns have words; otherwise
                // they stay empty and add no rows.
                ArrayList list2_3 = new ArrayList();
                ArrayList list2_4 = new ArrayList();
                ArrayList list3_4 = new ArrayList();

                // A×B pairs are built first and then prefixed with each main root; with 2 main, 1
                // A and 2 B words this adds 2 × 2 = 4 rows.
                if (r2 != 0 && r3 != 0)
                {
                    for (int j = 0; j < r2; j++)
                    {
                        for (int k = 0; k < r3; k++)
                        {
                            list2_3.Add(list2[j] + " " + list3[k]);

                        }
                    }
                    int r2_3 = list2_3.Count;

                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r2_3; j++)
                        {
                            listTotal.Add(list1[i] + " " + list2_3[j]);//列表1与列表2_3组合

                        }
                    }

                }
                if (r2 != 0 && r4 != 0)
                {
                    for (int j = 0; j < r2; j++)
                    {
                        for (int k = 0; k < r4; k++)
                        {
                            list2_4.Add(list2[j] + " " + list4[k]);

                        }
                    }
                    int r2_4 = list2_4.Count;

                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r2_4; j++)
                        {
                            listTotal.Add(list1[i] + " " + list2_4[j]);

                        }
                    }

                }
                if (r3 != 0 && r4 != 0)
                {
                    for (int j = 0; j < r3; j++)
                    {
                        for (int k = 0; k < r4; k++)
                        {
                            list3_4.Add(list3[j] + " " + list4[k]);

                        }
                    }
                    int r3_4 = list3_4.Count;

                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r3_4; j++)
                        {
                            listTotal.Add(list1[i] + " " + list3_4[j]);

                        }
                    }

                }

                // This block reuses list3_4, the B×C pairs built in the block above, so it has to
                // stay after that block. Each A root is put in front of every "B C" pair.
                if (r2 != 0 && r3 != 0 && r4 != 0)
                {
                    ArrayList list2_3_4 = new ArrayList();
                    int r3_4 = list3_4.Count;
                    for (int i = 0; i < r2; i++)
                    {
                        for (int j = 0; j < r3_4; j++)
                        {
                            list2_3_4.Add(list2[i] + " " + list3_4[j]);
                        }
                    }
                    int r2_3_4 = list2_3_4.Count;
                    for (int i = 0; i < r1; i++)
                    {
                        for (int j = 0; j < r2_3_4; j++)
                        {
                            listTotal.Add(list1[i] + " " + list2_3_4[j]);
                        }
                    }

                }

                // The root lists are emptied after the run, so a later combine click starts from
                // the boxes alone.
                list1.Clear();
                list2.Clear();
                list3.Clear();
                list4.Clear();
                list2_3.Clear();
                list2_4.Clear();
                list3_4.Clear();

                // One grid row is added for each combination, in the order listTotal holds them.
                int rs = listTotal.Count;
                for (int i = 0; i < rs; i++)
                {
                    int index = dgv_KeyWords_Combin.Rows.Add();
                    dgv_KeyWords_Combin.Rows[index].Cells[0].Value = listTotal[i];
                }
                // listImport now holds the same list as listTotal, and export reads from it.
                listImport = listTotal;
            }
            
        }

        /// <summary>
        /// Writes the last combination result to a chosen text file, one keyword per line,
        /// replacing any existing file. Before any combine run has added rows it only asks for
        /// extraction.
        /// </summary>
        private void btnExportCombinResult_Click(object sender, EventArgs e)
        {
            if (listImport.Count != 0)
            {

                // ToArray with the String type copies the list into a string array;
                // File.WriteAllLines then writes it as UTF-8.
                string[] keyWords = (string[])listImport.ToArray(Type.GetType("System.String"));

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Filter = "文本文档(*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllLines(saveFileDialog.FileName, keyWords);
                    MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("请提取关键词", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Empties the text boxes placed directly on the combine tab and clears the grid.
        /// </summary>
        private void btnClean_Combin_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tabPage_KeyWordsCombin.Controls.Count; i++)
            {
                Control c = tabPage_KeyWordsCombin.Controls[i];
                // The type name is compared exactly, so only plain TextBox controls are emptied,
                // not subclasses, and boxes nested inside other containers are not reached.
                if (c.GetType().ToString() == "System.Windows.Forms.TextBox")
                    (c as TextBox).Text = "";
            }

            // The four column titles are written back after the loop, so they read the same
            // whether or not the loop emptied them.
            this.txtMain_Title.Text = "      主根词           (最多10个)";
            this.txtA_Title.Text = "       根词A           (最多10个)";
            this.txtB_Title.Text = "       根词B           (最多10个)";
            this.txtC_Title.Text = "       根词C           (最多10个)";

            // listImport is left as it is, so export still writes the last combination run after a
            // clean.
            this.dgv_KeyWords_Combin.Rows.Clear();
        }

        /// <summary>
        /// Paints a 1-based row number into each row header, in the selection fore color when the
        /// row is selected.
        /// </summary>
        private void dgv_KeyWords_Combin_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            Color color = grid.RowHeadersDefaultCellStyle.ForeColor;
            if (grid.Rows[e.RowIndex].Selected)
                color = grid.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                color = grid.RowHeadersDefaultCellStyle.ForeColor;
            Brush gridBrush = new SolidBrush(color);

            try
            {
                // RowIndex starts at 0, so row 0 is labelled "1"; the text is drawn 20 pixels
                // right of and 6 pixels below the row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? grid.Font, gridBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
            }
            finally
            {
                // The brush is created for every painted row, so it is disposed in finally even if
                // drawing throws.
                if (gridBrush != null)
                    gridBrush.Dispose();
            }
        }


        /// <summary>
        /// Sets a text box's text; the worker reaches it through a Textdelegate and Invoke so the
        /// change runs on the form's thread.
        /// </summary>
        public void ChangeText(TextBox TextBox, string text)
        {
            TextBox.Text = text;
        }

        /// <summary>
        /// Checks the inputs and starts the rating calculation; any validation failure writes to
        /// its own label and stops at the first error.
        /// </summary>
        private void btnCalculateDSR_Click(object sender, EventArgs e)
        {
            // The caption doubles as the busy flag: it is set before the worker starts and reset
            // only in RunWorkerCompleted, so a second click cannot start an overlapping worker.
            if (btnCalculateDSR.Text == "计算中...") return;

            string account = txtAccount_DSR.Text.Trim();
            string describe = txtDescribe_DSR.Text.Trim();
            string attribute = txtAttribute_DSR.Text.Trim();
            string speed = txtSpeed_DSR.Text.Trim();

            if (account == "")
            {
                lblPromote_Account.Text = "请填写淘宝/旺旺帐号.";
                lblPromote_Account.ForeColor = Color.Red;
                return;
            }

            if (describe == "" && attribute == "" && speed == "")
            {
                lblPromote.Text = "三项之中至少填写一项.";
                lblPromote.ForeColor = Color.Red;
                return;
            }

            // The pattern accepts a single digit 1 to 4, or a digit 0 to 4 followed by a dot and
            // any number of digits, such as "4.85" or "0.5"; "0", "5" and "5.0" are rejected, so
            // an accepted target stays below 5.
            System.Text.RegularExpressions.Regex rDsr = new System.Text.RegularExpressions.Regex(@"^([1-4]|([0-4]\.[0-9]*))$");
            if (describe != "")
            {
                if (!rDsr.IsMatch(describe))
                {
                    lblPromote_Describe.Text = "DSR预期值在0-5之间.";
                    lblPromote_Describe.ForeColor = Color.Red;
                    return;
                }
            }
            if (attribute != "")
            {
                if (!rDsr.IsMatch(attribute))
                {
                    lblPromote_Attribute.Text = "DSR预期值在0-5之间.";
                    lblPromote_Attribute.ForeColor = Color.Red;
                    return;
                }
            }
            if (speed != "")
            {
                if (!rDsr.IsMatch(speed))
                {
                    lblPromote_Speed.Text = "DSR预期值在0-5之间.";
                    lblPromote_Speed.ForeColor = Color.Red;
                    return;
                }
            }

            // A new worker is created on every run; its argument array carries the four trimmed
            // inputs in the order DoWork reads them.
            btnCalculateDSR.Text = "计算中...";
            this.BackgroundWorker_DSR = new BackgroundWorker();
            this.BackgroundWorker_DSR.WorkerSupportsCancellation = true;
            this.BackgroundWorker_DSR.DoWork += new DoWorkEventHandler(BackgroundWorker_DSR_DoWork);
            this.BackgroundWorker_DSR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_DSR_RunWorkerCompleted);
            this.BackgroundWorker_DSR.RunWorkerAsync(new string[] { account, describe, attribute, speed });
        }

        private void BackgroundWorker_DSR_DoWork(object sender, DoWorkEventArgs e)
        {
            // The four boxes, read by the click handler on the form's thread.
            string[] input = (string[])e.Argument;
            string account = input[0];
            string describe = input[1];
            string attribute = input[2];
            string speed = input[3];
            // If the lookup fails the id is empty and the page address has nothing between
            // "user-rate-" and ".htm".
            string sId = GetStringIdByNick(account);
            string rateUrl = "http://rate.taobao.com/user-rate-" + sId + ".htm";
            // A failed download or a parse failure, including a missing node, puts its message in
            // the result box in place of the old result; the caption is still reset by
            // RunWorkerCompleted.
            try
            {
                // The page is decoded as GB2312, which the text match and the XPath queries below
                // depend on.
                string htmlCon = HtmlHelper.GetHtml_Get(rateUrl, "", Encoding.GetEncoding("gb2312"));
                if (htmlCon != "")
                {
                    if (HtmlHelper.GetAppearNum("该用户已被查封！", htmlCon) > 0)
                    {
                        base.Invoke(new Labeldelegate(SetLabelValue), new object[] { lblPromote, "该帐号已被查封." });
                        base.Invoke(new LabelChangeFontColorDelegate(ChangeLabelColor), new object[] { lblPromote });
                        return;
                    }

                    HtmlDocument hdoc = new HtmlDocument();
                    hdoc.LoadHtml(htmlCon);
                    HtmlNode htmlRoot = hdoc.DocumentNode;
                    // Each current score is read from the title attribute of the first, second and
                    // third list items with the trailing '分' removed; these strings are both shown
                    // and passed to GetDsr.
                    string TotalFs = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[1]/div/em").Attributes["title"].Value.TrimEnd('分');
                    string TotalFu = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[2]/div/em").Attributes["title"].Value.TrimEnd('分');
                    string TotalFh = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[3]/div/em").Attributes["title"].Value.TrimEnd('分');

                    // The text of the second span under each item is the first argument to GetDsr,
                    // where it is the number multiplied by the score gap.
                    string pdFs = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[1]/div[2]/div/div/span[2]").InnerText;
                    string pdFu = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[2]/div[2]/div/div/span[2]").InnerText;
                    string pdFh = htmlRoot.SelectSingleNode("//div[@id='sixmonth']/ul/li[3]/div[2]/div/div/span[2]").InnerText;
                    int numFs = 0;
                    int numFu = 0;
                    int numFh = 0;
                    StringBuilder promoteValue = new StringBuilder();

                    // When the target is not above the current score (an empty box counts as 0),
                    // no extra ratings are needed and GetDsr is not called.
                    if (ConvertHelper.GetDouble(describe) <= ConvertHelper.GetDouble(TotalFs))
                    {
                        promoteValue.Append("宝贝与描述相符DSR当前值为  " + TotalFs + "  ，预期值默认为当前值，需要5分单数量为  " + 0 + "  .\r\n");
                    }
                    else
                    {
                        numFs = GetDsr(pdFs, describe, TotalFs);
                        promoteValue.Append("宝贝与描述相符DSR当前值为  " + TotalFs + "  ，预期值为  " + describe + "  ，需要5分单数量为  " + numFs + "  .\r\n");
                    }
                    if (ConvertHelper.GetDouble(attribute) <= ConvertHelper.GetDouble(TotalFu))
                    {
                        promoteValue.Append("卖家的服务态度DSR当前值为  " + TotalFu + "  ，预期值默认为当前值，需要5分单数量为  " + 0 + "  .\r\n");
                    }
                    else
                    {
                        numFu = GetDsr(pdFu, attribute, TotalFu);
                        promoteValue.Append("卖家的服务态度DSR当前值为  " + TotalFu + "  ，预期值为  " + attribute + "  ，需要5分单数量为  " + numFu + ".\r\n");
                    }
                    if (ConvertHelper.GetDouble(speed) <= ConvertHelper.GetDouble(TotalFh))
                    {
                        promoteValue.Append("卖家发货的速度DSR当前值为  " + TotalFh + "  ，预期值默认为当前值，需要5分单数量为  " + 0 + "  .\r\n");
                    }
                    else
                    {
                        numFh = GetDsr(pdFh, speed, TotalFh);
                        promoteValue.Append("卖家发货的速度DSR当前值为  " + TotalFh + "  ，预期值为  " + speed + "  ，需要5分单数量为  " + numFh + ".\r\n");
                    }

                    // The report gives the largest of the three counts; a score whose target was
                    // not above its current value contributes 0.
                    int largestNum = numFs > numFu ? numFs : numFu;
                    largestNum = largestNum > numFh ? largestNum : numFh;
                    promoteValue.Append("三者取最大值为  " + largestNum + "  ，您需要5分单数量为  " + largestNum + "  单.");

                    Textdelegate dlfun = new Textdelegate(ChangeText);
                    // Invoke blocks the worker until the form's thread has set the result box.
                    base.Invoke(dlfun, new object[2] { txtCalculateResult, promoteValue.ToString() });
                }
                else
                {
                    base.Invoke(new Textdelegate(ChangeText), new object[2] { txtCalculateResult, "未获取到该帐号的DSR信息." });
                }
            }
            catch
            {
                base.Invoke(new Textdelegate(ChangeText), new object[2] { txtCalculateResult, "未获取到该帐号的DSR信息." });
            }
        }

        /// <summary>
        /// Runs after DoWork ends in any way, including the early return for a banned account and
        /// the caught failures, so the caption always returns to "计算" and the busy guard opens
        /// again.
        /// </summary>
        private void BackgroundWorker_DSR_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnChangeTextdelegate btnTB = new btnChangeTextdelegate(btnChangeText);
            base.Invoke(btnTB, new object[2] { btnCalculateDSR, "计算" });
        }


        /// <summary>
        /// Solves (pd × current + 5x) / (pd + x) = expect for x, giving x = pd × (expect − current)
        /// / (5 − expect). The caller only calls it when the target is above the current score, and
        /// the input pattern keeps the target below 5, so the divisor is positive.
        /// </summary>
        public int GetDsr(string pd, string expectfx, string currentfx)
        {
            string numberstring = ((ConvertHelper.GetDouble(pd) * (ConvertHelper.GetDouble(expectfx) - ConvertHelper.GetDouble(currentfx))) / (5 - ConvertHelper.GetDouble(expectfx))).ToString();

            // The text before the dot is kept and 1 is added, so even an exact result goes up by
            // one. For example, pd 100, current 4.5 and target 4.75 give 100 × 0.25 / 0.25 = 100,
            // the string "100", and a result of 101.
            return ConvertHelper.GetInteger(numberstring.Split('.')[0]) + 1;
        }

        /// <summary>
        /// Typing in a box clears its own error label and the shared one, so an old message
        /// disappears once the input changes.
        /// </summary>
        private void txtAccount_DSR_TextChanged(object sender, EventArgs e)
        {
            lblPromote_Account.Text = "";
            lblPromote.Text = "";
        }

        private void txtDescribe_DSR_TextChanged(object sender, EventArgs e)
        {
            lblPromote_Describe.Text = "";
            lblPromote.Text = "";
        }

        private void txtAttribute_DSR_TextChanged(object sender, EventArgs e)
        {
            lblPromote_Attribute.Text = "";
            lblPromote.Text = "";
        }

        private void txtSpeed_DSR_TextChanged(object sender, EventArgs e)
        {
            lblPromote_Speed.Text = "";
            lblPromote.Text = "";
        }

        /// <summary>
        /// Opens whatever the button's Tag holds through the shell, so each button carries its
        /// address in Tag.
        /// </summary>
        private void SoftListskinImageButtonNavigate_MouseClick(object sender, MouseEventArgs e)
        {
            skinImageButton button = (skinImageButton)sender;
            string url = button.Tag.ToString();
            Process.Start(url);
        }

        /// <summary>
        /// 检查版本是否是最新的
        /// </summary>
        private void CheckUpdate()
        {
            // Reads the local version from Versions.xml in the startup folder; a missing or
            // malformed file makes Load throw here, before the check thread starts.
            XmlDocument xmldoc = new XmlDocument();
            string versionFile = Application.StartupPath + "\\Versions.xml";
            xmldoc.Load(versionFile);

            string versionNum = XmlHelper.GetXmlNodeValue(xmldoc, "VerdionsNum");

            lblVersion.Text = "版本号" + versionNum;

            // The thread is a background thread, so an unfinished check does not keep the process
            // alive after the form closes.
            Thread thd = new Thread(new ParameterizedThreadStart(CkUpdateThread));
            thd.IsBackground = true;

            thd.Start(versionNum);
        }

        /// <summary>
        /// 启动更新线程
        /// </summary>
        /// <param name="loadver"></param>
        public void CkUpdateThread(object loadver)
        {
            // Runs on the check thread; every control change below goes through Invoke.
            string lver = loadver.ToString();
            try
            {
                UpDate update = new UpDate();
                string onlinever = update.GetVerNumer("Versions_BuyerToolBox.xml").Trim();

                // Any non-empty online version that differs from the local string counts as new,
                // whether it is higher or lower, and only the online string is trimmed.
                if (onlinever != "" && onlinever != lver)
                {
                    // The question box is shown from the check thread, not from the form's thread.
                    if (MessageBox.Show("已经发布最新版本，请更新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        if (this.InvokeRequired == true)
                        {
                            // On this thread InvokeRequired is true, so ckCompleteThread runs on
                            // the form's thread and the program exits to the updater.
                            this.Invoke(new CkUpdateCompleteThread(ckCompleteThread));
                        }
                    }
                    else
                    {
                        // Declining leaves a notice in the label and shows the update link, which
                        // starts the same exit path later.
                        Labeldelegate lbldlvalue = new Labeldelegate(SetLabelValue);
                        this.Invoke(lbldlvalue, new object[2] { lblHasNewVersion, "有最新版本，是否更新" });

                        Labeldelegate_Visible lblVi = new Labeldelegate_Visible(ChangeLabelVisible);
                        this.Invoke(lblVi, new object[1] { llblUpDate });

                    }
                }
                else 
                {
                    Labeldelegate lbldlvalue = new Labeldelegate(SetLabelValue);
                    this.Invoke(lbldlvalue, new object[2] { lblHasNewVersion, "已经是最新版本" });
                }
            }
            catch (Exception ex)
            {
                // Any failure while fetching or comparing versions, including one inside an Invoke
                // call, is only shown as a message box from the check thread.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Only ever shows a label; nothing here hides it again.
        /// </summary>
        public void ChangeLabelVisible(Label label)
        {
            label.Visible = true;
        }

        private void llblUpDate_Click(object sender, EventArgs e)
        {
            // Application.Exit disposes the form: it runs once the link has finished its mouse-up.
            this.BeginInvoke(new CkUpdateCompleteThread(ckCompleteThread));

        }

        /// <summary>
        /// Exit is called before the updater starts. Its close reason is not UserClosing, so
        /// MainForm_FormClosing does not cancel it.
        /// </summary>
        public void ckCompleteThread()
        {
            Application.Exit();
            Process.Start(Path.Combine(Application.StartupPath, "Update.exe"));
        }

        /// <summary>
        /// 还原窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the form and sets it back to Normal, then hides the tray icon again: Mono raises
            // Resize while Show still reports Minimized, and MainForm_Resize leaves a form in the
            // tray alone.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            this.Focus();
        }

        /// <summary>
        /// 最小化窗体最小化到托盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Minimizing sends the form to the tray. The icon check keeps the form from being
            // hidden again while it is already in the tray.
            if (this.WindowState == FormWindowState.Minimized && !notifyIcon.Visible)
            {
                notifyIcon.Visible = true;
                this.Hide();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closing from the window, which is UserClosing, only sends the form to the tray; a
            // real close comes from Application.Exit, whose reason is different.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;//先取消关闭操作

                this.WindowState = FormWindowState.Minimized;
                notifyIcon.Visible = true;
                this.Hide();
            }

        }

        private void toolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            // Restores the form from the tray menu in the same steps as a double-click on the
            // icon.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            this.Focus();
        }

        private void toolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            // Ends the program; this is the path that gets past the close cancel in
            // MainForm_FormClosing.
            Application.Exit();
        }

        private void llblBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These four link handlers pass fixed addresses to the shell, which opens them in the
            // default browser.
            Process.Start("www.tool-blog.example");
        }

        private void llblSoft_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("www.soft-maker.example");
        }

        private void llblBBS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("www.tool-blog.example/bbs");
        }

        private void llblToolBox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://tool.tool-blog.example/");
        }

        /// <summary>
        /// Stores the feedback text and optional contact as one row. An empty question stops before
        /// any database work, and any exception shows the failure message.
        /// </summary>
        private void btnSubmitResponse_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtQuestion.Text.Trim() != "")
                {
                    string FB_Content = txtQuestion.Text.Trim();
                    string FB_Contact = "";
                    if (txtContact.Text.Trim() != "")
                    {
                        // The contact is prefixed by the chosen contact kind and a colon; if
                        // nothing is selected, SelectedItem is null and the exception reaches the
                        // catch below.
                        FB_Contact = comboBox_Contact.SelectedItem.ToString() + ":" + txtContact.Text.Trim();
                    }
                    // The text values go in as parameters; the software number is fixed at 1 and
                    // the handled flag starts at 0.
                    string executeStr = "Insert Into [FeedBackInfo] ([SoftWare_Num],[FB_Content],[FB_Contact],[IsDeal],[CreateTime]) Values(1,@FB_Content,@FB_Contact,0,@CreateTime)";
                    int result;
                    using (SqlConnection conn = new SqlConnection(connstring))
                    using (SqlCommand cmd = new SqlCommand(executeStr, conn))
                    {
                        cmd.Parameters.AddWithValue("@FB_Content", FB_Content);
                        cmd.Parameters.AddWithValue("@FB_Contact", FB_Contact);
                        // CreateTime is the local time of this machine.
                        cmd.Parameters.AddWithValue("@CreateTime", System.DateTime.Now);
                        conn.Open();
                        result = cmd.ExecuteNonQuery();
                    }
                    // ExecuteNonQuery returns the number of rows inserted, so 0 is reported as a
                    // failure.
                    if (result > 0)
                    {
                        MessageBox.Show("提交成功，谢谢您的建议!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("抱歉，信息提交失败，请稍候再试，或者请联系我们，QQ：12345678", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("请填写您的反馈信息，或者联系我们，QQ：12345678", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("抱歉，信息提交失败，请稍候再试，或者请联系我们，QQ：12345678", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 根据nick获取id
        /// </summary>
        /// <param name="nick"></param>
        /// <returns></returns>
        public string GetStringIdByNick(string nick)
        {
            // Resolves an account name to its id by loading a lookup page with the name
            // URL-encoded as GB2312. Returns an empty string if the download, the parse or the
            // split fails.
            string TaoBaoId = "";
            string url = "http://www.taodake.com/taobao_ny.php?username=" + HttpUtility.UrlEncode(nick, Encoding.GetEncoding("gb2312")) + "&_=1351825435811";
            try
            {
                string html = HtmlHelper.GetHtml_Get(url, "", Encoding.GetEncoding("gb2312"));

                HtmlDocument hdoc2 = new HtmlDocument();

                hdoc2.LoadHtml(html);
                HtmlNode htmlRoot2 = hdoc2.DocumentNode;

                string listdata = htmlRoot2.SelectSingleNode("//dl/dt/div/strong/a").Attributes["href"].Value;

                // The id is taken from the link's href: the third piece split on '-', cut at the
                // first '.'; for example "a-b-123.htm" gives "123".
                TaoBaoId = listdata.Split('-')[2].Split('.')[0];
            }
            catch
            { }

            // The empty string on failure is what the rating worker then builds its page address
            // from.
            return TaoBaoId;
        }

    }
}
