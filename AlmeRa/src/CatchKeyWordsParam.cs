using System.ComponentModel;

namespace AlmeRa
{
    /// <summary>
    /// What one keyword-mining run hands to each source thread: the seed word, the depth as the
    /// combo box text ("1" to "5"), the worker's DoWorkEventArgs (to set Cancel) and the worker
    /// itself (to read CancellationPending).
    /// </summary>
    public class CatchKeyWordsParam
    {
        public string KeyWords { get; set; }
        public string CatchDepth { get; set; }
        public DoWorkEventArgs DoWorkEventArgs { get; set; }
        public BackgroundWorker BackgroundWorker { get; set; }
    }
}
