/*
 * Tests IndexDll's index builder and DownloadClass against a working folder made fresh for each
 * test under the temp path. xUnit builds a new instance per test, so the constructor seeds new
 * SQLite files every time: adksvodOnle.db gets the schema plus the sample rows, and Vod3update.db
 * gets the schema alone. The helpers then check results from outside, by counting A_Videos rows in
 * a SQLite file or by querying a built Lucene index on its Title field. The download tests also
 * need the environment variables that scripts/test.sh sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Mono.Data.Sqlite;
using Xunit;
using Directory = System.IO.Directory;

namespace IndexDll.Tests
{
    /// <summary>
    /// IndexDll as its host uses it, with the example's configuration: adksvodOnle and Vod3update
    /// are SQLite files under sql/ of the working folder, Child and NewJob live in the SQL Server
    /// stand-in, and downloads come from the web stand-in's files folder.
    /// </summary>
    public class IndexDllTests : IDisposable
    {
        /// <summary>
        /// Walks up from the test assembly's folder to the one holding AlmeRa.sln; the schema, the
        /// sample data and the WinRAR stub are all found relative to it.
        /// </summary>
        static readonly string Root = FindRoot();
        readonly string work = Path.Combine(Path.GetTempPath(), "indexdll-" + Guid.NewGuid().ToString("N"));

        public IndexDllTests()
        {
            Directory.CreateDirectory(Path.Combine(work, "sql"));
            // Relative paths used during the test resolve inside this test's own folder.
            Environment.CurrentDirectory = work;
            string schema = File.ReadAllText(Path.Combine(Root, "IndexDll/adksvodOnle.sql"));
            // Both files run the same schema text, but only adksvodOnle gets the sample rows, so
            // row counts in Vod3update start at zero.
            Sql("adksvodOnle", schema + File.ReadAllText(Path.Combine(Root, "IndexDll/example/sample.sql")));
            Sql("Vod3update", schema);
        }

        public void Dispose()
        {
            // Only the current directory is moved away; the work folder and its files stay on
            // disk.
            Environment.CurrentDirectory = Path.GetTempPath();
        }

        static string FindRoot()
        {
            // If no ancestor holds AlmeRa.sln, Path.GetDirectoryName eventually returns null and
            // Path.Combine throws.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "AlmeRa.sln"))) folder = Path.GetDirectoryName(folder);
            return folder;
        }

        static string StandIn(string variable)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            // A missing or empty variable fails at once with this hint, instead of failing later
            // inside a download.
            Assert.False(string.IsNullOrEmpty(value), "run through scripts/test.sh, which starts the stand-ins");
            return value;
        }

        /// <summary>Runs sql on the SQLite file sql/NAME.db of the working folder.</summary>
        void Sql(string name, string sql)
        {
            // SQLite creates the file on open if it does not exist, which is how sql/NAME.db first
            // appears.
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(work, "sql", name + ".db")))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        static long Rows(string databaseFile, int videoId)
        {
            using (var connection = new SqliteConnection("Data Source=" + databaseFile))
            using (var command = new SqliteCommand("SELECT count(*) FROM A_Videos WHERE VideoID = @id", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", videoId);
                // count(*) returns a 64-bit integer; it is converted to long so the asserts can
                // compare it with 1L or 0L.
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        static string[] Search(string index, string word)
        {
            using (var reader = DirectoryReader.Open(FSDirectory.Open(index)))
            {
                var query = new QueryParser(LuceneVersion.LUCENE_48, "Title", new KTDictSegAnalyzer.KTDictSegAnalyzer()).Parse(word);
                var searcher = new IndexSearcher(reader);
                // Takes at most 100 hits and reads each stored VideoID, sorted as strings, so the
                // asserts can compare whole arrays in order.
                return searcher.Search(query, 100).ScoreDocs.Select(hit => searcher.Doc(hit.Doc).Get("VideoID")).OrderBy(id => id).ToArray();
            }
        }

        static int Count(string index)
        {
            // NumDocs leaves out deleted documents.
            using (var reader = DirectoryReader.Open(FSDirectory.Open(index))) return reader.NumDocs;
        }

        [Fact]
        public void CreateIndexBuildsTheWholeIndexAndOnePerSuperUser()
        {
            new IndexDll().createIndex(work + "\\index\\", work + "\\target\\", work + "\\index.log");

            Assert.Contains("执行成功", File.ReadAllText(Path.Combine(work, "index.log")));
            string target = Path.Combine(work, "target");
            // An ordinal sort puts the digit names before WholeDbIndex: one whole-database index
            // plus one folder for each of users 2 and 3.
            Assert.Equal(new[] { "2", "3", "WholeDbIndex" }, Directory.GetDirectories(target).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
            Assert.Equal(4, Count(Path.Combine(target, "WholeDbIndex")));
            Assert.Equal(new[] { "102" }, Search(Path.Combine(target, "WholeDbIndex"), "长城"));
            Assert.Equal(new[] { "101", "102" }, Search(Path.Combine(target, "2"), "美食 OR 长城 OR 钢琴"));
            Assert.Equal(new[] { "201" }, Search(Path.Combine(target, "3"), "钢琴"));
        }

        [Fact]
        public void DownloadFileUnpacksThePackageAndRunsTheSqlOnTheDatabaseOfItsType()
        {
            string files = StandIn("WEB_FILES_DIR"), server = StandIn("SQL_STANDIN_DIR");
            string package = Path.Combine(work, "package");
            Directory.CreateDirectory(package);
            File.WriteAllText(Path.Combine(package, "index.htm"), "<html>新版</html>");
            // A new archive name each run keeps it apart from files earlier runs left in the
            // shared files folder.
            string archive = "package-" + Guid.NewGuid().ToString("N") + ".zip";
            System.IO.Compression.ZipFile.CreateFromDirectory(package, Path.Combine(files, archive));

            var databases = new[] { Path.Combine(work, "sql", "Vod3update.db"), Path.Combine(server, "Child.db"), Path.Combine(server, "NewJob.db") };
            // A random base in 100000–899999 keeps the inserted VideoIDs clear of rows that
            // earlier runs left in the shared Child and NewJob files.
            int baseId = new Random().Next(100000, 900000);
            foreach (Common.JobXmlType type in Enum.GetValues(typeof(Common.JobXmlType)))
            {
                // For example, a base of 250000 and a type value of 1 give id 250001.
                int id = baseId + (int)type;
                File.WriteAllText(Path.Combine(files, id + ".sql"), "INSERT INTO [A_Videos] VALUES (" + id + ", 2, '更新的节目', '简介');", Encoding.GetEncoding("gb2312"));
                var download = new DownloadClass();
                download.DownloadFile("http://update.toolsite.example/files/" + archive, work + "\\" + archive, work + "\\site", Path.Combine(Root, "stubs/WinRAR/WinRAR.exe"), "http://update.toolsite.example/files/" + id + ".sql", (int)type);

                Assert.Equal("<html>新版</html>", File.ReadAllText(Path.Combine(work, "site", "index.htm")));
                // The downloaded archive must be gone from the working folder after it is
                // unpacked.
                Assert.False(File.Exists(Path.Combine(work, archive)), "the package is deleted once unpacked");
                for (int d = 0; d < databases.Length; d++)
                {
                    // This relies on the enum values 0, 1 and 2 matching the order of the
                    // databases array; type value 1 expects one row in Child.db and none in the
                    // other two.
                    Assert.Equal(d == (int)type ? 1L : 0L, Rows(databases[d], id));
                }
            }
        }

        [Fact]
        public void APackageThatCannotBeDownloadedEndsInTheCodesException()
        {
            StandIn("WEB_FILES_DIR");
            // Assert.Throws<Exception> passes only for exactly Exception, not for a subclass.
            var error = Assert.Throws<Exception>(() => new DownloadClass().DownloadFile(
                "http://update.toolsite.example/files/missing.zip", work + "\\missing.zip", work + "\\site",
                Path.Combine(Root, "stubs/WinRAR/WinRAR.exe"), "", (int)Common.JobXmlType.WholeDb));
            Assert.StartsWith("下载过程中出现错误:", error.Message);
            // The failure must come before anything is unpacked, so the site folder is never
            // created.
            Assert.False(Directory.Exists(Path.Combine(work, "site")));
        }
    }
}
