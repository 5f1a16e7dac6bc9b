/*
 * Calls the form's private reply parsers directly, on empty, single-word and multi-word replies
 * for each source, and checks the public GetDsr rounding. Parse invokes the named method by
 * reflection with the raw reply and casts the result to string[]. Every call goes through Ui.Run
 * and the shared main form.
 */
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>
    /// The reply-parsing rules of the four suggestion sources and the DSR formula, on the shapes
    /// each source answers with: no word, one word, several words.
    /// </summary>
    public class ParsingRulesTests
    {
        static MainForm Form { get { return Ui.MainForm; } }

        /// <summary>
        /// Each parser takes the reply text and returns the extracted words.
        /// </summary>
        static string[] Parse(string method, string reply)
        {
            return (string[])Reflect.Call(Form, method, reply);
        }

        [Fact]
        public void TaobaoTakesTheFirstStringOfEachPair()
        {
            Ui.Run(() =>
            {
                // The count after each word is dropped; an empty result list gives an empty array.
                Assert.Empty(Parse("AnalyStrTaobao", "cb({\"result\":[]})"));
                Assert.Equal(new[] { "手机" }, Parse("AnalyStrTaobao", "cb({\"result\":[[\"手机\",\"9\"]]})"));
                Assert.Equal(new[] { "abc", "abd" }, Parse("AnalyStrTaobao", "cb({\"result\":[[\"abc\",\"12\"],[\"abd\",\"7\"]]})"));
            });
        }

        [Fact]
        public void BaiduTakesTheStringsOfTheList()
        {
            Ui.Run(() =>
            {
                // Only the strings of the s list are taken; q and p are ignored.
                Assert.Empty(Parse("AnalyStrBaidu", "window.bdsug.sug({q:\"x\",p:false,s:[]});"));
                Assert.Equal(new[] { "abc" }, Parse("AnalyStrBaidu", "window.bdsug.sug({q:\"a\",p:false,s:[\"abc\"]});"));
                Assert.Equal(new[] { "ab1", "ab2", "ab3" }, Parse("AnalyStrBaidu", "window.bdsug.sug({q:\"ab\",p:false,s:[\"ab1\",\"ab2\",\"ab3\"]});"));
            });
        }

        [Fact]
        public void SogouTakesTheSecondArray()
        {
            Ui.Run(() =>
            {
                // The first element echoes the query and the third is ignored; only the second
                // array's words are returned.
                Assert.Empty(Parse("AnalyStrSouGou", "window.sogou.sug([\"x\",[],[\"0\"]],-1);"));
                Assert.Equal(new[] { "ab1" }, Parse("AnalyStrSouGou", "window.sogou.sug([\"ab\",[\"ab1\"],[\"0\"]],-1);"));
                Assert.Equal(new[] { "ab1", "ab2" }, Parse("AnalyStrSouGou", "window.sogou.sug([\"ab\",[\"ab1\",\"ab2\"],[\"0\"]],-1);"));
            });
        }

        [Fact]
        public void SosoSplitsOnZeroNewlineZero()
        {
            Ui.Run(() =>
            {
                // A reply of spaces gives nothing; the words sit between 0 markers, and replies
                // with several words separate them with 0, a newline and 0.
                Assert.Empty(Parse("AnalyStrSoSo", "  "));
                Assert.Equal(new[] { "ab" }, Parse("AnalyStrSoSo", "smart0ab0"));
                Assert.Equal(new[] { "ab", "cd", "ef" }, Parse("AnalyStrSoSo", "smart0ab0\n0cd0\n0ef0"));
            });
        }

        /// <summary>
        /// GetDsr takes the rating count, the target and the current value as strings, in that
        /// order.
        /// </summary>
        [Fact]
        public void GetDsrRoundsThePartialRatingUp()
        {
            Ui.Run(() =>
            {
                // 300 * (4.75 - 4.5) / (5 - 4.75) = 300 exactly, still one more.
                Assert.Equal(301, Form.GetDsr("300", "4.75", "4.5"));
                // 100 * 0.1 / 0.3 = 33.3 gives 34.
                Assert.Equal(34, Form.GetDsr("100", "4.7", "4.6"));
            });
        }
    }
}
