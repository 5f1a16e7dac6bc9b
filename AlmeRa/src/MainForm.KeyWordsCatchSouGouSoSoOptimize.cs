/*
 * Builds keyword suggestion lists from Sogou and Soso by querying their suggestion endpoints over
 * and over, shows the results in grids, and lets the user clean up and export a keyword list.
 * CatchSouGouKeyWords and CatchSoSoKeyWords run as BackgroundWorker jobs that take a
 * CatchKeyWordsParam. Each request goes through GetSouGouKeys or GetSoSoKeys, which parse the
 * reply with the matching Analy method and hand the keywords to ImportIntoDataTable.
 * ImportIntoDataTable adds rows to the shared dtTotalKeyWords under a lock and sends the grid
 * update to the UI thread. The optimize-page handlers load keywords from dtTotalKeyWords or a text
 * file into txtKeyWords_Optimize, dedupe them, strip noise words and export them, logging counts
 * to txtOptimizeStatus.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using skinLibrary;
using UserClassLibrary;
using HtmlAgilityPack;
using System.Net;		//访问HTML统一定位器（URL）指定的Internet资源提供强类型的HTTP特定功能
using System.Web;
using System.Text.RegularExpressions;
using System.Diagnostics;
#endregion

namespace AlmeRa
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : skinBaseForm
	{
        #region 关键词关联信息获取并存储到数据表中
        #region 搜狗
        /// <summary>
        /// Expands Sogou suggestions breadth-first to CatchDepth levels. Level 1 queries the seed
        /// keyword, and each later level queries every suggestion returned by the level before it.
        /// Only "1" to "5" are handled; any other CatchDepth does nothing. Each request imports its
        /// own results through GetSouGouKeys, so the grid fills level by level. Duplicates are not
        /// removed, so a suggestion seen twice is queried twice. With k suggestions per reply,
        /// depth n makes 1 + k + ... + k^(n-1) requests; for example, k = 10 at depth 3 gives 111.
        /// </summary>
        public void CatchSouGouKeyWords(object param)
        {
            CatchKeyWordsParam CKWP = (CatchKeyWordsParam)param;

            string KeyWords = CKWP.KeyWords;
            string CatchDepth = CKWP.CatchDepth;
            DoWorkEventArgs DWEArgs = CKWP.DoWorkEventArgs;
            BackgroundWorker BGW = CKWP.BackgroundWorker;

            // Each request URL is the URL-encoded keyword placed between url_l and url_r.
            string url_l = "http://w.sugg.sogou.com/sugg/ajaj_json.jsp?key=";
            string url_r = "&type=web&pr=iportal";

            if (CatchDepth == "1")
            {
                // Cancellation is checked before every request. When it is pending, Cancel is set
                // on the DoWorkEventArgs and no further request is made.
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                    GetSouGouKeys(url_l + HttpUtility.UrlEncode(KeyWords) + url_r);
            }

            else if (CatchDepth == "2")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    // str2 holds the first-level suggestions, and each one is queried in turn as
                    // the second level.
                    string[] str2 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(KeyWords) + url_r);
                    for (int i = 0; i < str2.Length; i++)
                    {
                        // Checking inside the loop lets a cancel stop the walk between two
                        // requests rather than at the end of a level. Returning here leaves the
                        // results already imported in place.
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSouGouKeys(url_l + HttpUtility.UrlEncode(str2[i]) + url_r);
                    }
                }
            }

            else if (CatchDepth == "3")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(KeyWords) + url_r);
                    // al collects every second-level suggestion so the third level can query each
                    // one; the results of the last level are only imported, never collected.
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(str2[i]) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSouGouKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()) + url_r);
                    }
                }
            }

            else if (CatchDepth == "4")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(KeyWords) + url_r);
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(str2[i]) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    // Depth 4 adds one more collected level: al holds the level-2 suggestions, al2
                    // holds level 3, and the loop over al2 makes the level-4 requests.
                    ArrayList al2 = new ArrayList();
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al2.Add(str3[j]);
                    }
                    for (int i = 0; i < al2.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSouGouKeys(url_l + HttpUtility.UrlEncode(al2[i].ToString()) + url_r);
                    }
                }
            }

            else if (CatchDepth == "5")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(KeyWords) + url_r);
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(str2[i]) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    ArrayList al2 = new ArrayList();
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al2.Add(str3[j]);
                    }
                    // al3 holds the level-4 suggestions, and querying each of them makes the fifth
                    // level.
                    ArrayList al3 = new ArrayList();
                    for (int i = 0; i < al2.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSouGouKeys(url_l + HttpUtility.UrlEncode(al2[i].ToString()) + url_r);
                        for (int j = 0; j < str3.Length; j++)
                            al3.Add(str3[j]);
                    }
                    for (int i = 0; i < al3.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSouGouKeys(url_l + HttpUtility.UrlEncode(al3[i].ToString()) + url_r);
                    }
                }
            }


        }
        /// <summary>
        /// Fetches one suggestion URL with GetHtml_BaiDu and returns the parsed suggestions, or an
        /// empty array when the response text is null or empty. Non-empty results also go to
        /// dgvSouGou and dtTotalKeyWords. Each one gets a Sogou search link made by appending the
        /// keyword, as it stands, to url_head.
        /// </summary>
        public string[] GetSouGouKeys(string url)
        {
            string[] strKeyWords = new string[] { };
            string str = GetHtml_BaiDu(url);
            if (!string.IsNullOrEmpty(str))
            {
                strKeyWords = AnalyStrSouGou(str);
                string url_head = "http://www.sogou.com/web?query=";
                string url_foot = "";
                ImportIntoDataTable(this.dgvSouGou, strKeyWords, url_head, url_foot);
            }

            return strKeyWords;
        }

        /// <summary>
        /// Pulls the suggestion list out of the response text. It takes the text after the first
        /// ,[" (up to any next ,["), splits it on "," and cuts the last piece at its first quote.
        /// For f(["abc",["abc1","abc2"]]) the segment is abc1","abc2"]]), which splits into abc1
        /// and abc2"]]), giving {abc1, abc2}.
        /// </summary>
        private string[] AnalyStrSouGou(string str)
        {
            str = str.Trim();
            #region 获取提示关键词
            string[] strSpl = { ",[\"" };
            // The text must contain the marker with a leading quote, although the split below uses
            // the marker without it; with no match, no keywords are returned.
            int index = str.IndexOf("\",[\"");
            if (index == -1)
                return new string[] { };
            str = str.Split(strSpl, StringSplitOptions.None)[1];
            string[] strSpl2 = { "\",\"" };
            string[] strAll = str.Split(strSpl2, StringSplitOptions.None);
            string[] strKeyWords = new string[strAll.Length];
            for (int i = 0; i < strAll.Length; i++)
            {
                // Only the last piece carries the trailing text after the list, so only it is cut
                // at the first quote.
                if (i == strAll.Length - 1)
                {
                    int sub = strAll[i].IndexOf('\"');
                    strKeyWords[i] = strAll[i].Substring(0, sub);
                }
                else
                {
                    strKeyWords[i] = strAll[i];
                }
            }
            #endregion

            return strKeyWords;
        }
        #endregion

        #region 搜搜
        /// <summary>
        /// Runs the same depth-driven expansion as CatchSouGouKeyWords against the Soso endpoint.
        /// Here the encoded keyword ends the URL with no suffix, and each request goes through
        /// GetSoSoKeys.
        /// </summary>
        public void CatchSoSoKeyWords(object param)
        {
            CatchKeyWordsParam CKWP = (CatchKeyWordsParam)param;

            string KeyWords = CKWP.KeyWords;
            string CatchDepth = CKWP.CatchDepth;
            DoWorkEventArgs DWEArgs = CKWP.DoWorkEventArgs;
            BackgroundWorker BGW = CKWP.BackgroundWorker;

            string url_l = "http://www.soso.com/smart_web.q?w=";


            if (CatchDepth == "1")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                    GetSoSoKeys(url_l + HttpUtility.UrlEncode(KeyWords));
            }

            else if (CatchDepth == "2")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(KeyWords));
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSoSoKeys(url_l + HttpUtility.UrlEncode(str2[i]));
                    }
                }
            }

            else if (CatchDepth == "3")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(KeyWords));
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(str2[i]));
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    // At depth 3 the third level only queries and imports; its suggestions are not
                    // kept.
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSoSoKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()));
                    }
                }
            }

            else if (CatchDepth == "4")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(KeyWords));
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(str2[i]));
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    ArrayList al2 = new ArrayList();
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()));
                        for (int j = 0; j < str3.Length; j++)
                            al2.Add(str3[j]);
                    }
                    for (int i = 0; i < al2.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSoSoKeys(url_l + HttpUtility.UrlEncode(al2[i].ToString()));
                    }
                }
            }

            else if (CatchDepth == "5")
            {
                if (BGW.CancellationPending)
                    DWEArgs.Cancel = true;
                else
                {
                    string[] str2 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(KeyWords));
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < str2.Length; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(str2[i]));
                        for (int j = 0; j < str3.Length; j++)
                            al.Add(str3[j]);
                    }
                    ArrayList al2 = new ArrayList();
                    for (int i = 0; i < al.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(al[i].ToString()));
                        for (int j = 0; j < str3.Length; j++)
                            al2.Add(str3[j]);
                    }
                    // al3 collects the fourth level so that the loop after it can make the
                    // fifth-level requests.
                    ArrayList al3 = new ArrayList();
                    for (int i = 0; i < al2.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        string[] str3 = GetSoSoKeys(url_l + HttpUtility.UrlEncode(al2[i].ToString()));
                        for (int j = 0; j < str3.Length; j++)
                            al3.Add(str3[j]);
                    }
                    for (int i = 0; i < al3.Count; i++)
                    {
                        if (BGW.CancellationPending)
                        {
                            DWEArgs.Cancel = true;
                            return;
                        }
                        GetSoSoKeys(url_l + HttpUtility.UrlEncode(al3[i].ToString()));
                    }
                }
            }


        }
        /// <summary>
        /// Works like GetSouGouKeys for Soso: it returns an empty array on a null or empty
        /// response, and otherwise parses with AnalyStrSoSo and imports into dgvSoSo with a Soso
        /// search link.
        /// </summary>
        public string[] GetSoSoKeys(string url)
        {
            string[] strKeyWords = new string[] { };
            string str = GetHtml_BaiDu(url);
            if (!string.IsNullOrEmpty(str))
            {
                strKeyWords = AnalyStrSoSo(str);
                string url_head = "http://www.soso.com/q?pid=s.idx&w=";
                string url_foot = "";
                ImportIntoDataTable(this.dgvSoSo, strKeyWords, url_head, url_foot);
            }

            return strKeyWords;
        }

        /// <summary>
        /// Reads a text whose keywords are separated by the sequence 0, newline, 0. The first piece
        /// keeps only what follows its last 0, the last piece keeps only what precedes its last 0,
        /// and middle pieces are kept whole; every piece is trimmed. For
        /// "x0\nk1\n0\n0k2\n0\n0k3\n0end" the pieces are "x0\nk1\n", "k2\n" and "k3\n0end", giving
        /// {k1, k2, k3}.
        /// </summary>
        private string[] AnalyStrSoSo(string str)
        {
            str = str.Trim();
            string[] strSpl = { "0\n0" };
            int index = (str.IndexOf("0\n0"));
            // Trimming can leave an empty string even though callers pass non-empty text, so a
            // whitespace-only reply yields no keywords.
            if (str == "")
                return new string[] { };

            // Without the separator, the text is treated as a single keyword: the piece before its
            // last 0. For example, "x0abc0" splits into x, abc and an empty piece, giving {abc}.
            if (index == -1)
            {
                var str2 = str.Split('0');
                string s = str2[str2.Length - 2].Trim();
                return new string[] { s };
            }
            string[] strAll = str.Split(strSpl, StringSplitOptions.None);
            string[] strKeyWords = new string[strAll.Length];
            for (int i = 0; i < strAll.Length; i++)
            {
                if (i == 0)
                {
                    int sub1 = strAll[i].LastIndexOf('0');
                    strKeyWords[i] = strAll[i].Substring(sub1 + 1).Trim();
                }
                else if (i == strAll.Length - 1)
                {
                    int sub2 = strAll[i].LastIndexOf('0');
                    strKeyWords[i] = strAll[i].Substring(0, sub2).Trim();
                }
                else
                {
                    strKeyWords[i] = strAll[i].Trim();
                }
            }
            return strKeyWords;
        }
	
        #endregion

		/// <summary>
		/// Turns one batch of keywords into rows holding the keyword and a link (url_head + keyword
		/// + url_foot). The rows go into a per-call table for the given grid and into the shared
		/// dtTotalKeyWords. An empty batch returns before any row is added and before DgvDataBind
		/// is called.
		/// </summary>
		private void ImportIntoDataTable(DataGridView dgv, string[] strKeyWords, string url_head, string url_foot)
		{
			DataTable dtTemp=new DataTable();

			// These column names differ from those in dtTotalKeyWords, which uses 关键词 and 链接 for
			// the same two values.
			dtTemp.Columns.Add("KeyWords",Type.GetType("System.String"));
			dtTemp.Columns.Add("Link",Type.GetType("System.String"));
			
			if(strKeyWords.Length==0)return;
			for (int i = 0; i < strKeyWords.Length; i++)
			{
				DataRow dr=dtTemp.NewRow();
				dr["KeyWords"]=strKeyWords[i];
				dr["Link"]=url_head+strKeyWords[i]+url_foot;
				
				dtTemp.Rows.Add(dr);

				
				// The four source threads share this table, which is not thread-safe.
				lock(dtTotalKeyWords)
				{
					DataRow dr2=dtTotalKeyWords.NewRow();
					dr2["关键词"]=strKeyWords[i];
					dr2["链接"]=url_head+strKeyWords[i]+url_foot;
					dtTotalKeyWords.Rows.Add(dr2);
				}
			}

			// WinForms controls must be touched on the thread that created them. Invoke therefore
			// runs DgvDataBind on the UI thread with the grid and dtTemp, and the worker waits
			// until that call returns.
			DgvDataBindDelegate dgvDataBind =new DgvDataBindDelegate(DgvDataBind);
			this.Invoke(dgvDataBind, dgv,dtTemp);
		}
		
		#endregion 关键词关联信息获取并存储到数据表中
		
		#region dgv行号
		
		/// <summary>
		/// After a row is drawn, paints its 1-based number into the row header, so RowIndex 0 shows
		/// 1. Selected rows use the header selection fore color. The font is the row's inherited
		/// font, or the grid font if that is null. The text sits 20 pixels right of and 6 pixels
		/// below the row's top-left corner.
		/// </summary>
		private void dgvTaoBao_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			{
				DataGridView dataGridView1 = (DataGridView)sender;
                // This first value is always overwritten by one of the branches below; the row's
                // selected state decides which header color is used.
                Color c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                if (dataGridView1.Rows[e.RowIndex].Selected == true)
                    c = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
                else
                    c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                using (SolidBrush b = new SolidBrush(c))
                    try
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                    finally
                    {
                        if (b != null) b.Dispose();
                    }
			}
		}
		
		/// <summary>
		/// Paints row numbers the same way as dgvTaoBao_RowPostPaint, for the grid this handler is
		/// attached to.
		/// </summary>
		private void dgvBaiDu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			{
				DataGridView dataGridView1 = (DataGridView)sender;
                Color c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                if (dataGridView1.Rows[e.RowIndex].Selected == true)
                    c = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
                else
                    c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                using (SolidBrush b = new SolidBrush(c))
                    try
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                    finally
                    {
                        if (b != null) b.Dispose();
                    }
			}
		}
		
		private void dgvSouGou_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			{
				DataGridView dataGridView1 = (DataGridView)sender;
                Color c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                if (dataGridView1.Rows[e.RowIndex].Selected == true)
                    c = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
                else
                    c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                using (SolidBrush b = new SolidBrush(c))
                    try
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                    finally
                    {
                        if (b != null) b.Dispose();
                    }
			}
		}
		
		private void dgvSoSo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			{
				DataGridView dataGridView1 = (DataGridView)sender;
                Color c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                if (dataGridView1.Rows[e.RowIndex].Selected == true)
                    c = dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor;
                else
                    c = dataGridView1.RowHeadersDefaultCellStyle.ForeColor;
                using (SolidBrush b = new SolidBrush(c))
                    try
                    {
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
                    }
                    finally
                    {
                        if (b != null) b.Dispose();
                    }
			}
		}
		#endregion dgv行号
		
		#region Page HotKey
		/// <summary>
		/// Changing the seed keyword text clears the rows of all four result grids. dtTotalKeyWords
		/// is left untouched, so keywords from earlier runs remain available to the import on the
		/// optimize page.
		/// </summary>
		void txtKeyWords_TextChanged(object sender, EventArgs e)
		{
			dgvBaiDu.Rows.Clear();
			dgvSouGou.Rows.Clear();
			dgvSoSo.Rows.Clear();
			dgvTaoBao.Rows.Clear();
		}
		
		#endregion Page HotKey
		
		#region dgv双击导航
		/// <summary>
		/// Opens the second cell of the double-clicked row, the link column that
		/// ImportIntoDataTable fills, in Internet Explorer with a maximized window.
		/// </summary>
		void DoubleClickNavigate(object sender,DataGridViewCellMouseEventArgs e)
		{
			DataGridView dgv= (DataGridView)sender;
			// RowIndex is -1 on a header click. A grid holding just one row is treated as having
			// nothing to open, and the empty new-row line at the bottom holds no link.
			if(dgv.Rows.Count==1||e.RowIndex<0||dgv.Rows[e.RowIndex].IsNewRow)return;
			string url=dgv.Rows[e.RowIndex].Cells[1].Value.ToString();
			
			var startInfo=new ProcessStartInfo("IExplore.exe");
			// Quotes inside the URL become %22 so the whole URL stays one quoted argument; a"b,
			// for example, is passed as "a%22b".
			startInfo.Arguments="\""+url.Replace("\"","%22")+"\"";
			startInfo.WindowStyle=ProcessWindowStyle.Maximized;
			
			var process=new Process();
			process.StartInfo=startInfo;
			process.Start();
		}
		
		/// <summary>
		/// The four grid handlers forward to DoubleClickNavigate so they all share its row checks.
		/// </summary>
		void dgvTaoBao_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DoubleClickNavigate(sender,e);
		}
		
		void dgvBaiDu_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DoubleClickNavigate(sender,e);
			
		}
		
		void dgvSouGou_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DoubleClickNavigate(sender,e);
			
		}
		
		void dgvSoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DoubleClickNavigate(sender,e);
			
		}
		#endregion dgv双击导航
		
		#region Page Optimize 关键词优化
		#region 导入取词
		/// <summary>
		/// Replaces the optimize text box contents with every keyword in dtTotalKeyWords, trimmed
		/// and one per line, in the order the rows were added. It then logs how many were imported
		/// and the total returned by GetCurrentKeyWordsNum.
		/// </summary>
		void btnImportCatchWords_Click(object sender, EventArgs e)
		{
			txtKeyWords_Optimize.Text="";
			int num_import=dtTotalKeyWords.Rows.Count;
			if(num_import>0){
				for (int i = 0; i < dtTotalKeyWords.Rows.Count; i++)
				{
					txtKeyWords_Optimize.Text=txtKeyWords_Optimize.Text+dtTotalKeyWords.Rows[i]["关键词"].ToString().Trim()+"\r\n";
				}
			}
			txtOptimizeStatus.AppendText("导入取词"+num_import.ToString()+"个\r\n");
			int num_keywords=GetCurrentKeyWordsNum();
			txtOptimizeStatus.AppendText("现在共有关键词"+num_keywords.ToString()+"个\r\n\r\n");
			txtOptimizeStatus.Focus();
		}
		#endregion 导入取词
		
		#region 导入关键词
		/// <summary>
		/// Appends every line of the chosen file, read as UTF-8, to the existing list without
		/// clearing it. num_import counts all lines, blank ones included. It stays 0 when the
		/// dialog is cancelled, and that 0 is still logged.
		/// </summary>
		void btnImportKeyWords_Click(object sender, EventArgs e)
		{
			OpenFileDialog op=new OpenFileDialog();
			op.Filter="(*.txt)|*.txt|(*.*)|*.*";
			int num_import=0;
			if(op.ShowDialog()==DialogResult.OK)
			{
				StreamReader sr=new StreamReader(op.FileName,Encoding.UTF8);
				string str;
                while ((str = sr.ReadLine())!=null)
				{
                    txtKeyWords_Optimize.Text = txtKeyWords_Optimize.Text + str.ToString() + "\r\n";
					num_import++;
				}
				sr.Close();
			}
			txtOptimizeStatus.AppendText("导入关键词"+num_import.ToString()+"个\r\n");
			int num_keywords=GetCurrentKeyWordsNum();
			txtOptimizeStatus.AppendText("现在共有关键词"+num_keywords.ToString()+"个\r\n\r\n");
			txtOptimizeStatus.Focus();
			
		}
		#endregion 导入关键词
		
		#region 去重
		/// <summary>
		/// Removes duplicate and empty entries, keeping the first occurrence of each in its
		/// original order. The text is trimmed, line breaks become @, and each @ or + character
		/// then acts as a separator, so a keyword containing + is split into parts. Pieces are
		/// compared exactly and not trimmed, so " a" and "a" stay distinct. For
		/// "a\r\nb\r\na\r\n\r\nc" the pieces are a, b, a, empty and c; three remain and two are
		/// reported removed.
		/// </summary>
		void btnCleanRepeatWords_Click(object sender, EventArgs e)
		{
            // The class [@+] matches one character at a time, so consecutive separators leave
            // empty pieces rather than merging into one.
            string str = Regex.Replace(txtKeyWords_Optimize.Text.Trim().Replace("\r\n", "@"), @"[@+]", "@") ;
			string[] strs=str.Split('@');
			if(strs.Length>0){
				ArrayList al=new ArrayList();
				foreach(string s in strs){
					if(!al.Contains(s)&&!string.IsNullOrEmpty(s))
						al.Add(s);
				}
				txtKeyWords_Optimize.Clear();
				int good=0;
				for (int i = 0; i < al.Count; i++) {
					txtKeyWords_Optimize.Text=txtKeyWords_Optimize.Text+ConvertHelper.GetString(al[i])+"\r\n";
					good++;
				}
				// The removed count is taken from all pieces, so blank lines are counted together
				// with the real duplicates.
				int num_clean=strs.Length-good;
				txtOptimizeStatus.AppendText("去除重复关键词"+num_clean.ToString()+"个\r\n");
				txtOptimizeStatus.AppendText("剩余关键词"+good.ToString()+"个\r\n\r\n");
				txtOptimizeStatus.Focus();
			}
		}
		#endregion 去重
		
		#region 清空
		/// <summary>
		/// Empties the keyword list and the status log and sets sbOptimize_Status to zero length.
		/// </summary>
		void btnCleanKeyWords_Click(object sender, EventArgs e)
		{
			txtKeyWords_Optimize.Clear();
			sbOptimize_Status.Length=0;
			txtOptimizeStatus.Text="";
		}
		#endregion 清空
		
		#region 去噪词
		/// <summary>
		/// Removes every entry that contains the whole trimmed text of txtNosieWords as a
		/// substring; the field is treated as one noise term, not as a list. Entries are split the
		/// same way as in btnCleanRepeatWords_Click. With entries "free a", "b" and "free" and the
		/// noise term free, two are removed and one remains. Empty pieces are dropped from the
		/// output but are not counted as noise.
		/// </summary>
		void btnCleanNosieWords_Click(object sender, EventArgs e)
		{
			string noseWords=txtNosieWords.Text.Trim();
			if(!string.IsNullOrEmpty(noseWords)){
                string str= Regex.Replace(txtKeyWords_Optimize.Text.Trim().Replace("\r\n", "@"), @"[@+]", "@") ;
				string[] strs=str.Split('@');
				if(strs.Length>0){
					int has_NoseWords=0;
					for (int i = 0; i < strs.Length; i++) {
						if(ConvertHelper.GetString(strs[i]).IndexOf(noseWords)>-1){
							// Marking an entry with null keeps the indices fixed during the scan;
							// the second loop then writes only the surviving entries.
							strs[i]=null;
							has_NoseWords++;
						}
					}
					txtKeyWords_Optimize.Clear();
					int good=0;
					for (int i = 0; i < strs.Length; i++) {
						if(!string.IsNullOrEmpty(ConvertHelper.GetString(strs[i]))){
							txtKeyWords_Optimize.Text=txtKeyWords_Optimize.Text+ConvertHelper.GetString(strs[i])+"\r\n";
							good++;
						}
					}
					txtOptimizeStatus.AppendText("去除噪词 "+has_NoseWords.ToString()+"个\r\n");
					txtOptimizeStatus.AppendText("剩余关键词 "+good.ToString()+"个\r\n\r\n");
					txtOptimizeStatus.Focus();
				}
			}
			else{
				// With no noise term set, the user is told to set one, and focus moves to that
				// field.
				MessageBox.Show("请设置噪词","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				txtNosieWords.Focus();
			}
		}
		#endregion 去噪词
		
		#region 导出
		/// <summary>
		/// Writes the keyword list to a chosen text file, one entry per line, and returns silently
		/// if the list is blank. Entries are split as in btnCleanRepeatWords_Click, but empty
		/// pieces are kept, so blank lines in the list become blank lines in the file. Any
		/// exception is shown in a message box.
		/// </summary>
		void btnExportWords_Click(object sender, EventArgs e)
		{
			try{
				if(txtKeyWords_Optimize.Text.Trim()=="")
				{
					return;
				}
				SaveFileDialog save=new SaveFileDialog();
				save.Filter="导出Txt (*.txt)|*.txt";
				save.FilterIndex=0;
				save.RestoreDirectory=true;
				// CreatePrompt makes the dialog ask the user before a new file is created.
				save.CreatePrompt=true;
				save.Title="导出文件保存路径";
				save.FileName="导出";
				save.FileName+="关键词.txt";
				
				if(save.ShowDialog()==DialogResult.OK)
				{
					string name=save.FileName;
					if(name.Length!=0)
					{
						// Passing false truncates any existing file, so the seek to the end lands
						// at position 0 and the export replaces the old contents.
						StreamWriter sw=new StreamWriter(name,false);
						sw.BaseStream.Seek(0,SeekOrigin.End);
                        string str = Regex.Replace(txtKeyWords_Optimize.Text.Trim().Replace("\r\n", "@"), @"[@+]", "@") ;
						string[] strs=str.Split('@');
						if(strs.Length>0)
							for (int i = 0; i < strs.Length; i++){
								sw.WriteLine(strs[i]);
							}
						sw.Flush();
						sw.Close();
						MessageBox.Show("数据已经成功导出!","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception s){
				MessageBox.Show(s.Message,"错误提示"); 
			}
	}
		#endregion 导出
		#endregion Page Optimize
		

		
	}
}
