using System.Data;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using NBearLite;

namespace IndexDll
{
    public class Common
    {
        /// <summary>Which database an update job's SQL file runs on (DownloadClass.DownloadFile).</summary>
        public enum JobXmlType
        {
            WholeDb,
            ChildWholeDb,
            NewJob
        }

        /// <summary>
        /// Builds a Lucene index of the content table (A_Videos of the database adksvodOnle) in a
        /// folder, replacing any index there: one document per row, the ids stored as they are,
        /// the title and introduction analysed by KTDictSegAnalyzer and stored.
        /// </summary>
        public class CreateIndex
        {
            private readonly string path;

            public CreateIndex(string path)
            {
                this.path = path;
            }

            /// <summary>The whole content table.</summary>
            public void create()
            {
                Write(new Database("adksvodOnle").Select(NBear.lanrifen.A_Videos).ToDataSet().Tables[0]);
            }

            /// <summary>The rows of one super user only.</summary>
            public void create(string superUserId)
            {
                Write(new Database("adksvodOnle").Select(NBear.lanrifen.A_Videos)
                    .Where(NBear.lanrifen.A_Videos.SuperUserID == superUserId)
                    .ToDataSet().Tables[0]);
            }

            private void Write(DataTable rows)
            {
                var videos = NBear.lanrifen.A_Videos;
                using (var directory = FSDirectory.Open(path))
                using (var analyzer = new KTDictSegAnalyzer.KTDictSegAnalyzer())
                using (var writer = new IndexWriter(directory, new IndexWriterConfig(LuceneVersion.LUCENE_48, analyzer) { OpenMode = OpenMode.CREATE }))
                {
                    foreach (DataRow row in rows.Rows)
                    {
                        var document = new Document();
                        document.Add(new StringField(videos.VideoID.Name, row[videos.VideoID.Name].ToString(), Field.Store.YES));
                        document.Add(new StringField(videos.SuperUserID.Name, row[videos.SuperUserID.Name].ToString(), Field.Store.YES));
                        document.Add(new TextField(videos.Title.Name, row[videos.Title.Name].ToString(), Field.Store.YES));
                        document.Add(new TextField(videos.Intro.Name, row[videos.Intro.Name].ToString(), Field.Store.YES));
                        writer.AddDocument(document);
                    }
                    writer.Commit();
                }
            }
        }
    }
}
