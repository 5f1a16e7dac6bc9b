using System.Text;
using UserClassLibrary;

namespace AlmeRa
{
    /// <summary>
    /// Counts the ratings of one kind on one page of an account's rating list, so that fifteen
    /// of these (pages 1 to 5 for good, neutral and bad) can fetch at the same time.
    /// </summary>
    public class Thread_Evaluation
    {
        private int page;
        private int result;
        private string userId;

        /// <summary>The number of ratings on the page; 0 until GetEvaluationNum has run.</summary>
        public int returnnum;

        /// <param name="page">1 to 5</param>
        /// <param name="result">1 good, 0 neutral, -1 bad</param>
        public Thread_Evaluation(int page, int result, string userId)
        {
            this.page = page;
            this.result = result;
            this.userId = userId;
        }

        /// <summary>
        /// Thread body: reads the page (up to 200 ratings) and counts its rate-item rows. A failed
        /// read gives 0.
        /// </summary>
        public void GetEvaluationNum()
        {
            string url = "http://rate.taobao.com/member_rate.htm?user_id=" + userId + "&result=" + result + "&page=" + page;
            string html = HtmlHelper.GetHtml_Get(url, "", Encoding.GetEncoding("gb2312"));
            returnnum = HtmlHelper.GetAppearNum("class=\"rate-item\"", html);
        }
    }
}
