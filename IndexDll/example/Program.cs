using System;
using System.IO;

namespace IndexDllExample
{
    /// <summary>
    /// Does a host's part for IndexDll, with Windows-style paths as a host passes them:
    /// builds the indexes, then runs one update job of each type.
    ///   IndexDllExample.exe WORK_FOLDER WINRAR DOWNLOAD_ADDRESS
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string work = args[0], winrar = args[1], address = args[2];

            new IndexDll.IndexDll().createIndex(work + "\\index\\", work + "\\target\\", work + "\\index.log");
            Console.Write(File.ReadAllText(Path.Combine(work, "index.log")));

            var download = new IndexDll.DownloadClass();
            foreach (IndexDll.Common.JobXmlType type in Enum.GetValues(typeof(IndexDll.Common.JobXmlType)))
            {
                download.DownloadFile(address + "package.tar.gz", work + "\\package.tar.gz", work + "\\site", winrar, address + type + ".sql", (int)type);
                Console.WriteLine(type + ": " + download.strError);
            }
        }
    }
}
