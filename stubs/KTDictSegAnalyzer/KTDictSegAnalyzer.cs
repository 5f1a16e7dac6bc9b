// Stand-in for KTDictSegAnalyzer, a Chinese word-segmenting Lucene analyzer that can't be had
// here: a Lucene Analyzer that hands every field on to SmartChineseAnalyzer.
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Util;

namespace KTDictSegAnalyzer
{
    public class KTDictSegAnalyzer : AnalyzerWrapper
    {
        private readonly Analyzer inner = new SmartChineseAnalyzer(LuceneVersion.LUCENE_48);

        public KTDictSegAnalyzer()
            : base(PER_FIELD_REUSE_STRATEGY)
        {
        }

        protected override Analyzer GetWrappedAnalyzer(string fieldName)
        {
            return inner;
        }
    }
}
