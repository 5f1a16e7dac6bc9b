/*
 * Gathers related search keywords for a typed term from TaoBao and Baidu suggestion services,
 * shows them in one grid per source and exports them; it also resets and colors the labels of a
 * quick-lookup panel. The start button launches a BackgroundWorker whose DoWork starts one thread
 * per checked source and joins all of them. Each source thread requests suggestions for the term,
 * then feeds the words it gets back in as new queries, level by level, up to the chosen depth,
 * checking CancellationPending before each request. Every parsed batch goes to ImportIntoDataTable
 * with its grid and a search-link prefix and suffix; the export buttons read dtTotalKeyWords,
 * which the start button clears under a lock. The start button's text doubles as the running flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Collections;
using Thread = System.Threading.Thread;

namespace AlmeRa
{
    public partial class MainForm : skinLibrary.skinBaseForm
    {
        /// <summary>
        /// Its signature matches LabelTextClean, so the reset can be handed to Invoke from a thread
        /// other than the UI thread.
        /// </summary>
        public delegate void LabelTextCleanDelegate();
        #region 快速查询模块

        /// <summary>
        /// Every account and credit label of the quick-lookup panel goes back to "-" and the search
        /// result label to empty; only the evaluation label and the four buyer count labels also
        /// get their color set back to black.
        /// </summary>
        public void LabelTextClean()
        {
            lblAccount.Text = "-";
            lblRegist.Text = "-";
            lblAuthen.Text = "-";
            lblAddress.Text = "-";

            lblEvaluate.ForeColor = Color.Black;
            lblEvaluate.Text = "-";

            lblBuyerCredit.ForeColor = Color.Black;
            lblBuyerCredit.Text = "-";

            lblBuyerWeek.ForeColor = Color.Black;
            lblBuyerWeek.Text = "-";

            lblBuyerMonth.ForeColor = Color.Black;
            lblBuyerMonth.Text = "-";

            lblBuyerSixMonth.ForeColor = Color.Black;
            lblBuyerSixMonth.Text = "-";

            lblBuyerMoreThanSixMonth.Text = "-";

            lblSellerCredit.Text = "-";

            lblSellerWeek.Text = "-";

            lblSellerMonth.Text = "-";

            lblSellerSixMonth.Text = "-";

            lblSellerMoreThanSixMonth.Text = "-";
            lblSearchAccountResult.Text = "";
        }

        //将查询数据显示在Label上面
        public void SetLabelValue(Label label, string text)
        {
            // Like any control property, Text must be set on the UI thread, so worker threads have
            // to reach this through Invoke.
            label.Text = text;
        }

        //将差评个数的Label字体变红
        public void ChangeLabelColor(Label lbl)
        {
            // Red marks a count the user should notice. LabelTextClean restores black on the
            // labels it covers.
            lbl.ForeColor = Color.Red;
        }

        #endregion

        #region 关键词提取模块
        /// <summary>
        /// These delegates let worker code marshal DgvDataBind and btnChangeText onto the UI
        /// thread; RunWorkerCompleted uses the second one.
        /// </summary>
        public delegate void DgvDataBindDelegate(DataGridView dgv, DataTable dt);
        public delegate void btnChangeTextdelegate(Button btn, string text);
        public void DgvDataBind(DataGridView dgv, DataTable dt)
        {
            // Rows are appended, not replaced: each row of dt becomes a new grid row holding its
            // first two columns, and rows already in the grid stay. An empty table adds nothing.
            int index = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                index = dgv.Rows.Add();
                dgv.Rows[index].Cells[0].Value = dt.Rows[i][0];
                dgv.Rows[index].Cells[1].Value = dt.Rows[i][1];
            }
        }
        public void btnChangeText(Button btn, string text)
        {
            btn.Text = text;
        }
        /// <summary>
        /// 关键词线程调用函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBeginCatchKeyWords_Click(object sender, EventArgs e)
        {

            // While the text reads 正在提取... a run is active and a further click does nothing.
            if (btnBeginCatchKeyWords.Text != "正在提取...")
            {
                bool IsCatchTaoBaoKeyWords = checkBoxTaoBao.Checked;
                bool IsCatchBaiDuKeyWords = checkBoxBaiDu.Checked;
                bool IsCatchSouGouKeyWords = checkBoxSouGou.Checked;
                bool IsCatchSoSoKeyWords = checkBoxSoSo.Checked;
                string keyWords = txtKeyWords.Text.Trim();
                // At least one source must be checked; this is tested before the keyword, so with
                // neither given only the source warning appears.
                if (!IsCatchTaoBaoKeyWords && !IsCatchBaiDuKeyWords && !IsCatchSouGouKeyWords && !IsCatchSoSoKeyWords)
                {
                    MessageBox.Show("请选择数据来源.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The text is trimmed, so input made only of spaces also stops here.
                if (keyWords == "")
                {
                    MessageBox.Show("请填写关键词.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                // Grids and the shared table are emptied before the run starts, so rows of
                // separate runs never mix.
                dgvBaiDu.Rows.Clear();
                dgvSouGou.Rows.Clear();
                dgvSoSo.Rows.Clear();
                dgvTaoBao.Rows.Clear();

                // Sources of an earlier run that were not joined may still be adding rows.
                lock (dtTotalKeyWords)
                {
                    dtTotalKeyWords.Rows.Clear();
                }

                // Set before the worker starts, so a fast second click is already turned away by
                // the check above.
                btnBeginCatchKeyWords.Text = "正在提取...";
                // Each run gets a fresh worker; the stop button cancels whichever worker this
                // field holds at that moment.
                BackgroundWorker_SearchKeyWords = new BackgroundWorker();
                CatchKeyWordsParam param = new CatchKeyWordsParam();
                // One param object is shared by every source thread; the sources compare
                // CatchDepth, the combo box text, against "1" to "5".
                param.KeyWords = txtKeyWords.Text.Trim();
                param.CatchDepth = comboBoxCatchDepth.Text.Trim();
                param.BackgroundWorker = BackgroundWorker_SearchKeyWords;

                // Without this, CancelAsync from the stop button would throw
                // InvalidOperationException instead of setting CancellationPending.
                BackgroundWorker_SearchKeyWords.WorkerSupportsCancellation = true;
                BackgroundWorker_SearchKeyWords.DoWork += new DoWorkEventHandler(BackgroundWorker_SearchKeyWords_DoWork);
                BackgroundWorker_SearchKeyWords.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_SearchKeyWords_RunWorkerCompleted);

                BackgroundWorker_SearchKeyWords.RunWorkerAsync(param);
            }
        }
        private void btnStopCatchKeyWords_Click(object sender, EventArgs e)
        {
            // The start text means no run is active, so there is nothing to cancel.
            if (btnBeginCatchKeyWords.Text == "开始提取关键词")
            {
                return;
            }

            // This only requests cancellation: each source notices it before its next request, so
            // a request already under way still finishes and may add rows. Setting the text at
            // once lets a new run start before the old sources end.
            BackgroundWorker_SearchKeyWords.CancelAsync();
            btnBeginCatchKeyWords.Text = "开始提取关键词";

        }
        private void btnExportKeyWords_Click(object sender, EventArgs e)
        {
            // The file gets one line per row of the 关键词 column, in table order, with duplicates
            // kept as they are.
            if (dtTotalKeyWords.Rows.Count > 0)
            {
                string[] KeyWordsArray = new string[dtTotalKeyWords.Rows.Count];
                for (int i = 0; i < dtTotalKeyWords.Rows.Count; i++)
                {
                    KeyWordsArray[i] = dtTotalKeyWords.Rows[i]["关键词"].ToString();
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "文本文档(*.txt)|*.txt";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllLines(saveFileDialog.FileName, KeyWordsArray);
                    MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请提取关键词", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnExportKeyWordsAndLinksys_Click(object sender, EventArgs e)
        {
            if (dtTotalKeyWords.Rows.Count == 0)
            {
                MessageBox.Show("请先请提取关键词", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any exception from the dialog or from writing the file, such as a file held open
            // elsewhere, is shown as a message instead of ending the handler.
            try
            {
                ExportToCsv(dtTotalKeyWords);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Asks for a .csv file and writes the header and every row of dt, each field quoted
        /// where it holds a comma, a quote or a line break. UTF-8 with a byte order mark lets
        /// Excel read the Chinese text.
        /// </summary>
        public void ExportToCsv(DataTable dt)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV文件(*.csv)|*.csv";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The fields array is sized to the column count once and reused for the header and for
            // every row.
            StringBuilder csv = new StringBuilder();
            string[] fields = new string[dt.Columns.Count];
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                fields[i] = CsvField(dt.Columns[i].ColumnName);
            }
            csv.AppendLine(string.Join(",", fields));
            foreach (DataRow row in dt.Rows)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    fields[i] = CsvField(row[i].ToString());
                }
                csv.AppendLine(string.Join(",", fields));
            }
            File.WriteAllText(saveFileDialog.FileName, csv.ToString(), new UTF8Encoding(true));
            MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only a value holding a comma, quote, CR or LF is wrapped in quotes with inner quotes
        /// doubled: a,"b" becomes "a,""b""", while abc stays abc.
        /// </summary>
        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 异步收集关键词
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_SearchKeyWords_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWorkEventArgs is stored in the shared param so the source threads can set Cancel
            // on it when they stop early.
            CatchKeyWordsParam param = (CatchKeyWordsParam)e.Argument;
            param.DoWorkEventArgs = e;
            bool IsCatchTaoBaoKeyWords = checkBoxTaoBao.Checked;
            bool IsCatchBaiDuKeyWords = checkBoxBaiDu.Checked;
            bool IsCatchSouGouKeyWords = checkBoxSouGou.Checked;
            bool IsCatchSoSoKeyWords = checkBoxSoSo.Checked;
            // All four threads are created, but only checked sources are started and only started
            // threads are joined below.
            Thread threadForTaoBao = new Thread(CatchTaoBaoKeyWords);
            threadForTaoBao.IsBackground = true;
            Thread threadForBaiDu = new Thread(CatchBaiDuKeyWords);
            threadForBaiDu.IsBackground = true;
            Thread threadForSouGou = new Thread(CatchSouGouKeyWords);  
            threadForSouGou.IsBackground = true;
            Thread threadForSoSo = new Thread(CatchSoSoKeyWords);
            threadForSoSo.IsBackground = true;
            // Baidu, SouGou and SoSo are started before TaoBao, so every checked source runs at
            // once while this thread waits on TaoBao first.
            if (IsCatchBaiDuKeyWords)
            {
                threadForBaiDu.Start(param);
            }
            if (IsCatchSouGouKeyWords)
            {
                threadForSouGou.Start(param);
            }
            if (IsCatchSoSoKeyWords)
            {
                threadForSoSo.Start(param);
            }
            if (IsCatchTaoBaoKeyWords)
            {
                threadForTaoBao.Start(param);
                threadForTaoBao.Join();
            }
            // Every source started is joined, so DoWork returns and RunWorkerCompleted resets the
            // button only once all of them have finished or stopped.
            if (IsCatchBaiDuKeyWords) threadForBaiDu.Join();
            if (IsCatchSouGouKeyWords) threadForSouGou.Join();
            if (IsCatchSoSoKeyWords) threadForSoSo.Join();

        }
        /// <summary>
        /// 异步收集关键词任务完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_SearchKeyWords_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted fires whether the run finished, was cancelled or threw, so the
            // start text always comes back here; the stop button may have set it already.
            Invoke(new btnChangeTextdelegate(btnChangeText), btnBeginCatchKeyWords, "开始提取关键词");
        }

        /// <summary>
        /// 根据给出的关键词以及指定的提取深度提取淘宝关键词
        /// </summary>
        /// <param name="param"></param>

        #region 淘宝关键词提取开始
        public void CatchTaoBaoKeyWords(object param)
        {
            // Each depth level queries every word of the level before: if each reply held 10
            // words, depth 3 would make 1 + 10 + 100 = 111 suggest requests. Depth text other than
            // "1" to "5" makes no request at all.
            CatchKeyWordsParam CKWP = (CatchKeyWordsParam)param;
            string KeyWords = CKWP.KeyWords;
            string CatchDepth = CKWP.CatchDepth;
            DoWorkEventArgs DWEArgs = CKWP.DoWorkEventArgs;
            BackgroundWorker BGW = CKWP.BackgroundWorker;

            // The URL-encoded keyword is appended to this URL; the reply is parsed by
            // AnalyStrTaobao.
            string url = "http://suggest.taobao.com/sug?extras=1&code=utf-8&callback=KISSY.Suggest.callback&q=";

            //提取淘宝一遍关键词
            if (CatchDepth == "1")
            {
                // Cancellation is checked only between requests; setting Cancel marks the worker's
                // result as cancelled.
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                // At depth 1 the single suggest reply is imported and the search page's related
                // words added; neither is queried again.
                GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWords));
                //提取淘宝搜索页的相关搜索词
                GetSuggestWords(KeyWords);
                return;
            }
            //提取淘宝两遍关键词
            if (CatchDepth == "2")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }
                //提取淘宝搜索页的相关搜索词
                GetSuggestWords(KeyWords);
                string[] KeyWordsArray = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWords));
                for (int i = 0; i < KeyWordsArray.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArray[i]));
                }

                return;
            }
            //提取淘宝三遍关键词
            if (CatchDepth == "3")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }
                //提取淘宝搜索页的相关搜索词
                GetSuggestWords(KeyWords);
                string[] KeyWordsArray1 = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWords));
                // Second-level words are all collected, duplicates included, before any of them is
                // queried.
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                // The last level's requests import their words through GetTaoBaoKeys; the returned
                // arrays are not used.
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()));
                }
                return;
            }

            //提取淘宝四遍关键词
            if (CatchDepth == "4")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }
                //提取淘宝搜索页的相关搜索词
                GetSuggestWords(KeyWords);
                string[] KeyWordsArray1 = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWords));
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                // Depth 4 adds one more collecting level before the final round of requests.
                ArrayList KeyWordsArrayList2 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList2.Add(temp[j]);
                    }
                }
                for (int i = 0; i < KeyWordsArrayList2.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList2[i].ToString()));
                }
                return;
            }

            //提取淘宝五遍关键词
            if (CatchDepth == "5")
            {
                // Depth 5 collects three levels and queries the third; this branch ends by falling
                // out of the method rather than with a return.
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }
                //提取淘宝搜索页的相关搜索词
                GetSuggestWords(KeyWords);

                string[] KeyWordsArray1 = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWords));
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                ArrayList KeyWordsArrayList2 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {

                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList2.Add(temp[j]);
                    }
                }
                ArrayList KeyWordsArrayList3 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList2.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList2[i].ToString()));
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList3.Add(temp[j]);
                    }
                }

                for (int i = 0; i < KeyWordsArrayList3.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    GetTaoBaoKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList3[i].ToString()));
                }
            }

        }


        /// <summary>
        /// Fetches one suggest reply, parses it, imports the words into dgvTaoBao with TaoBao
        /// search-link parts, and returns them so the caller can query the next level. A failed or
        /// empty reply returns an empty array and imports nothing, which ends that branch of the
        /// crawl.
        /// </summary>
        public string[] GetTaoBaoKeys(string url)
        {

            string[] keywords = new string[0];


            string sPage = GetHtml_TaoBao(url);
            if (!string.IsNullOrEmpty(sPage))
            {

                keywords = AnalyStrTaobao(sPage);
                string url_s = "http://search1.taobao.com/browse/search_auction.htm?at_topsearch=1&q=";
                string url_e = "&sort=&at_topsearch=1&f=D9_5_1&promote=&isnew=2&atype=b&commend=all&search_type=auction&user_action=initiative";
                ImportIntoDataTable(dgvTaoBao, keywords, url_s, url_e);
            }
            return keywords;
        }

        /// <summary>
        /// StreamReader without an encoding decodes as UTF-8, matching code=utf-8 in the suggest
        /// URL. Any error shows a message box from this source thread and returns "", which
        /// GetTaoBaoKeys treats as no result.
        /// </summary>
        private string GetHtml_TaoBao(string Url)
        {
            string sPage = "";

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
                // KeepAlive false opens a new connection for every request; a Timeout of
                // int.MaxValue milliseconds lets GetResponse wait about 24.8 days, holding this
                // source thread meanwhile.
                httpWebRequest.KeepAlive = false;
                httpWebRequest.Timeout = int.MaxValue;
                httpWebRequest.Headers.Set("Pragma", "no-cache");

                // The using blocks close the reader, stream and response even when reading fails.
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(responseStream))
                {
                    sPage = streamReader.ReadToEnd();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return sPage;


        }


        /// <summary>
        /// Takes the text after each [" up to its next quote: for x[["a","1"],["b","2"]] the split
        /// gives x[, a","1"], and b","2"]], so the result is a and b.
        /// </summary>
        private string[] AnalyStrTaobao(string str)
        {
            str = str.Trim();

            string[] sp = new string[] { "[\"" };

            string[] sp1 = str.Split(sp, StringSplitOptions.None);

            // The piece before the first [" is dropped; a reply with no [" yields an empty array.
            string[] spMid = new string[sp1.Length - 1];
            for (int i = 1; i < sp1.Length; i++)
            {
                // Each piece is expected to hold a closing quote; IndexOf returning -1 would make
                // Substring throw.
                int end = sp1[i].IndexOf("\"");

                spMid[i - 1] = sp1[i].Substring(0, end);

            }
            return spMid;
        }

        //获取淘宝搜索页的相关搜索词，并导入淘宝表格
        private void GetSuggestWords(string KeyWords)
        {
            string[] suggestWords = new string[0];
            //淘宝搜索页面
            string taobaoSearchUrl = "http://s.taobao.com/search?q=" + HttpUtility.UrlEncode(KeyWords);
            try
            {
                // The page is fetched by the library helper and decoded as gb2312.
                string html = UserClassLibrary.HtmlHelper.GetHtml_Get(taobaoSearchUrl, "", Encoding.GetEncoding("gb2312"));
                HtmlAgilityPack.HtmlDocument result = new HtmlAgilityPack.HtmlDocument();
                result.LoadHtml(html);
                HtmlNode root = result.DocumentNode;
                // SelectNodes returns null when nothing matches, hence the null check; only dd
                // children of a dl whose class is exactly related-search count.
                HtmlNodeCollection suggestNodeCol = root.SelectNodes("//dl[@class='related-search']/dd");
                if (suggestNodeCol != null)
                {
                    int suggestCount = suggestNodeCol.Count;
                    if (suggestCount != 0)
                    {
                        suggestWords = new string[suggestCount];
                        for (int i = 0; i < suggestCount; i++)
                        {
                            // The word is the inner text of each dd's a child; a dd without one
                            // gives a null node, whose NullReferenceException is caught below and
                            // leaves this page's words unimported.
                            HtmlNode node = suggestNodeCol[i].SelectSingleNode("./a");
                            suggestWords[i] = node.InnerText;
                        }
                        string url_s = "http://search1.taobao.com/browse/search_auction.htm?at_topsearch=1&q=";
                        string url_e = "&sort=&at_topsearch=1&f=D9_5_1&promote=&isnew=2&atype=b&commend=all&search_type=auction&user_action=initiative";
                        ImportIntoDataTable(dgvTaoBao, suggestWords, url_s, url_e);
                    }
                }

            }
            catch (Exception ex)
            {
                // Download and parse errors are shown and not rethrown, so the caller goes on with
                // its suggest requests.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion 淘宝关键词提取结束


        #region 百度关键词提取开始
        /// <summary>
        /// 根据给出的关键词以及指定的提取深度提取百度关键词
        /// </summary>
        /// <param name="param"></param>
        public void CatchBaiDuKeyWords(object param)
        {
            // Same level-by-level crawl as CatchTaoBaoKeyWords, without the search-page step;
            // every request URL is the prefix, the encoded keyword, then url_e.
            CatchKeyWordsParam CKWP = (CatchKeyWordsParam)param;
            string KeyWords = CKWP.KeyWords;
            string CatchDepth = CKWP.CatchDepth;
            DoWorkEventArgs DWEArgs = CKWP.DoWorkEventArgs;
            BackgroundWorker BGW = CKWP.BackgroundWorker;
            // As in the TaoBao requests, each keyword passes through HttpUtility.UrlEncode.
            string url = "http://suggestion.baidu.com/su?wd=";
            string url_e = "&p=3&cb=window.bdsug.sug&sid=1264&t=1343719656765";
            //提取百度一遍关键词
            if (CatchDepth == "1")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                // At depth 1 the one reply's words are imported and not queried further.
                GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWords) + url_e);
                return;
            }
            //提取百度两遍关键词
            if (CatchDepth == "2")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                // Words from the first reply become the queries of the second level; an empty
                // reply skips the loop.
                string[] KeyWordsArray = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWords) + url_e);
                for (int i = 0; i < KeyWordsArray.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArray[i]) + url_e);
                }

                return;
            }
            //提取百度三遍关键词
            if (CatchDepth == "3")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                string[] KeyWordsArray1 = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWords) + url_e);
                // Second-level words are all collected, duplicates included, before the last round
                // queries them.
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()) + url_e);
                }
                return;
            }

            //提取百度四遍关键词
            if (CatchDepth == "4")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                string[] KeyWordsArray1 = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWords) + url_e);
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                // Depth 4 adds one more collecting level before the final round.
                ArrayList KeyWordsArrayList2 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList2.Add(temp[j]);
                    }
                }

                for (int i = 0; i < KeyWordsArrayList2.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList2[i].ToString()) + url_e);
                }
                return;
            }

            //提取百度五遍关键词
            if (CatchDepth == "5")
            {
                if (BGW.CancellationPending)
                {
                    DWEArgs.Cancel = true;
                    return;
                }

                string[] KeyWordsArray1 = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWords) + url_e);
                ArrayList KeyWordsArrayList = new ArrayList();
                for (int i = 0; i < KeyWordsArray1.Length; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArray1[i]) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList.Add(temp[j]);
                    }
                }
                // Depth 5 collects three levels before querying the third; each loop checks
                // cancellation before every request.
                ArrayList KeyWordsArrayList2 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList[i].ToString()) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList2.Add(temp[j]);
                    }
                }
                ArrayList KeyWordsArrayList3 = new ArrayList();
                for (int i = 0; i < KeyWordsArrayList2.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }
                    string[] temp = GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList2[i].ToString()) + url_e);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        KeyWordsArrayList3.Add(temp[j]);
                    }
                }
                for (int i = 0; i < KeyWordsArrayList3.Count; i++)
                {
                    if (BGW.CancellationPending)
                    {
                        DWEArgs.Cancel = true;
                        return;
                    }

                    GetBaiDuKeys(url + HttpUtility.UrlEncode(KeyWordsArrayList3[i].ToString()) + url_e);
                }
                return;
            }

        }

        /// <summary>
        /// 获取百度的Html字符串
        /// </summary>
        /// <param name="Url"></param>
        private string GetHtml_BaiDu(string Url)
        {
            // Differs from GetHtml_TaoBao only in decoding with Encoding.Default, the system's
            // ANSI code page; errors likewise show a message box and return "".
            string sPage = "";

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
                httpWebRequest.KeepAlive = false;
                httpWebRequest.Timeout = int.MaxValue;
                httpWebRequest.Headers.Set("Pragma", "no-cache");

                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(responseStream, Encoding.Default))
                {
                    sPage = streamReader.ReadToEnd();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return sPage;
        }

        /// <summary>
        /// 根据url获取百度关键词
        /// </summary>
        /// <param name="url"></param>
        public string[] GetBaiDuKeys(string url)
        {
            // Words are imported into dgvBaiDu with links built from the search prefix plus the
            // word and an empty suffix; a failed or empty reply returns an empty array and imports
            // nothing.
            string[] keywords = new string[0];
            string sPage = GetHtml_BaiDu(url);
            if (!string.IsNullOrEmpty(sPage))
            {
                keywords = AnalyStrBaidu(sPage);
                string url_s = "http://www.baidu.com/s?wd=";
                string url_e = "";
                ImportIntoDataTable(dgvBaiDu, keywords, url_s, url_e);
            }
            return keywords;
        }
        /// <summary>
        /// 分割百度返回的数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string[] AnalyStrBaidu(string str)
        {
            // For a reply such as f({s:["abc","abd","abe"]}); splitting on "," gives f({s:["abc,
            // abd and abe"]});, which become abc, abd and abe.
            str = str.Trim();

            string[] sp = new string[] { "\",\"" };

            string[] sp1 = str.Split(sp, StringSplitOptions.None);
            // A single piece means the reply has at most one suggestion, so it is read from its ["
            // marker instead.
            if (sp1.Length == 1)
            {
                string mid = sp1[0];
                string[] sp2 = new string[] { "[\"" };
                int index = mid.IndexOf("[\"");
                // No [" marker means an empty list, returned as an empty array.
                if (index == -1)
                {
                    return new string[0];
                }
                // Index [1] is the text after the first [", which the check above guarantees
                // exists; ["abc"] yields abc.
                string result = mid.Split(sp2, StringSplitOptions.None)[1];
                int end = result.IndexOf('"');
                string ss = result.Substring(0, end);
                return new string[] { ss };
            }
            else
            {
                string[] spMid = new string[sp1.Length];

                for (int i = 0; i < sp1.Length; i++)
                {
                    // The first piece holds the word after its last quote, the last piece the word
                    // before its first quote; middle pieces are whole words.
                    if (i == 0)
                    {
                        //前面的数据
                        int start = sp1[i].LastIndexOf('"');
                        spMid[i] = sp1[i].Substring(start + 1);
                    }
                    else if (i == sp1.Length - 1)
                    {
                        //后面的一条数据
                        int end = sp1[i].IndexOf('"');
                        spMid[i] = sp1[i].Substring(0, end);
                    }
                    else
                    {
                        spMid[i] = sp1[i];
                    }
                }
                return spMid;
            }

        }
        #endregion
        #endregion




    }
}
