/*
 * Builds indexes through Common.CreateIndex for every superuser row with UserType 1 in the
 * "adksvodOnle" database. It then mirrors the output folder tree to a target and appends a timing
 * or error entry to a log. createIndex drives the whole run, CopyFolderTo does the recursive copy,
 * and DateDiff turns the elapsed time into whole seconds for the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KTDictSegAnalyzer;
using Lucene.Net.Index;
using Lucene.Net.Documents;
using Lucene.Net.Store;
using Lucene.Net.Analysis;
using System.IO;
using Directory = System.IO.Directory;
using NBearLite;
using System.Data;
using System.Configuration;

namespace IndexDll
{
    public class IndexDll : MarshalByRefObject
    {
        public void createIndexTest()
        {
        }
        /// <summary>
        /// Rows flagged IsWholeDb share one index in savePath\WholeDbIndex\, built at most once per
        /// call through isCreateWholeDb. Every other row gets its own folder named by SuperUserID.
        /// savePath must end with a separator, because folder names are appended directly. Errors
        /// are never rethrown; their message and stack trace go to LogPath.
        /// </summary>
        public void createIndex(string savePath, string TargetPath, string LogPath)
        {
            string saveFilePath;
            bool isCreateWholeDb = true;
            DateTime Stime = DateTime.Now;
            Common.CreateIndex temp;
            try
            {
                Database lanrifen = new Database("adksvodOnle");
                DataTable dt = lanrifen.Select(NBear.lanrifen.A_SuperUsers)
                    .Where(NBear.lanrifen.A_SuperUsers.UserType == 1)
                    .ToDataSet().Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    // The value must read "True" or "False"; a null column gives an empty string,
                    // which throws a FormatException and ends the whole run at the outer catch.
                    if (Convert.ToBoolean(dr["IsWholeDb"].ToString()))
                    {
                        if (isCreateWholeDb)
                        {
                            saveFilePath = savePath + "WholeDbIndex\\";
                            temp = new Common.CreateIndex(saveFilePath);
                            temp.create();
                            GC.Collect();
                            isCreateWholeDb = false;
                        }
                    }
                    else
                    {
                        saveFilePath = savePath + dr["SuperUserID"].ToString() + "\\";
                        temp = new Common.CreateIndex(saveFilePath);
                        temp.create(dr["SuperUserID"].ToString());
                        GC.Collect();
                    }

                }
                // Copying starts only after every index is built, so an exception on any row also
                // skips the copy.
                CopyFolderTo(savePath, TargetPath);
                DateTime Etime = DateTime.Now;
                StreamWriter Sw = new StreamWriter(LogPath, true);
                Sw.WriteLine("-----" + DateTime.Now.ToString() + "-----\n");
                // Elapsed seconds are truncated, so a run of 95.7 seconds is logged as 95.
                Sw.WriteLine("执行成功!（用时：" + DateDiff(Stime, Etime, "s") + "秒钟）\n");
                Sw.Flush();
                Sw.Close();
            }
            catch (Exception ex)
            {
                StreamWriter Sw = new StreamWriter(LogPath, true);
                Sw.WriteLine("-----" + DateTime.Now.ToString() + "-----\n");
                Sw.WriteLine(ex.Message + "\n");
                Sw.WriteLine(ex.StackTrace + "\n");
                Sw.Flush();
                Sw.Close();
            }
        }

        /// <summary>
        /// Does nothing if the source is missing. Otherwise it empties the target's top-level
        /// files, copies the source files over, then recurses into each source subfolder. Target
        /// subfolders with no source counterpart are left in place.
        /// </summary>
        private void CopyFolderTo(string directorySource, string directoryTarget)
        {
            //检查目标目录是否存在，如果不存在则新建之
            //删除新建目录中的所有文件
            if (!Directory.Exists(directorySource))
            {
                return;
            }
            if (!Directory.Exists(directoryTarget))
            {
                Directory.CreateDirectory(directoryTarget);
            }
            DirectoryInfo targetDirectoryInfo = new DirectoryInfo(directoryTarget);
            FileInfo[] files = targetDirectoryInfo.GetFiles();
            foreach (FileInfo file in files)//删除目标目录中的所有文件
            {
                if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Assigning Archive replaces every attribute, which clears ReadOnly so that
                    // Delete does not fail.
                    file.Attributes = FileAttributes.Archive;
                }
                file.Delete();
            }

            DirectoryInfo directoryInfo = new DirectoryInfo(directorySource);
            //获取目录下（不包含子目录,判断目录下是否有文件）的文件并拷贝到目标目录
            FileInfo[] sourceFiles = directoryInfo.GetFiles();
            foreach (var item in sourceFiles)
            {
                // A failed copy is logged to the LogName file in the base directory and the loop
                // continues, so the target can end up partly filled.
                try
                {
                    item.CopyTo(Path.Combine(directoryTarget, item.Name), true);
                }
                catch (Exception e)
                {
                    StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "\\" + ConfigurationManager.ConnectionStrings["LogName"].ConnectionString, true);
                    sw.WriteLine("-----" + e.Message + "::::::::::::" + e.Source + "-----\n");
                    sw.Flush();
                    sw.Close();
                }
            }
            //获取目录下（包含子目录）的文件夹
            DirectoryInfo[] directoryInfoArray = directoryInfo.GetDirectories();
            foreach (DirectoryInfo item in directoryInfoArray)
            {
                // Each level repeats the clear-then-copy step inside its matching target
                // subfolder.
                CopyFolderTo(Path.Combine(directorySource, item.Name), Path.Combine(directoryTarget, item.Name));
            }

        }
        /// <summary>
        /// 时间差计算
        /// </summary>
        /// <param name="Date1">起始时间</param>
        /// <param name="Date2">相差时间</param>
        /// <param name="Interval">计算方式：y:返回年，M:返回月，d:返回天，h:返回时，m:返回分，s:返回秒，ms:返回毫秒</param>
        /// <returns></returns>
        private int DateDiff(DateTime Date1, DateTime Date2, string Interval)
        {
            // Years and months use ts.Days divided by 365 or 30, then Convert.ToInt32 rounds to
            // nearest with ties to even; 45 days with "M" gives 1.5, which rounds to 2.
            const double D_Y = 365;
            const double D_M = 30;

            // If Date2 is earlier than Date1, every result is negative or zero.
            TimeSpan ts = Date2.Subtract(Date1);
            switch (Interval)
            {
                case "y":
                    return Convert.ToInt32(ts.Days / D_Y);
                case "M":
                    return Convert.ToInt32(ts.Days / D_M);
                case "d":
                    return ts.Days;
                case "h":
                    return (int)ts.TotalHours;
                case "m":
                    return (int)ts.TotalMinutes;
                case "s":
                    // The cast truncates toward zero rather than rounding.
                    return (int)ts.TotalSeconds;
                case "ms":
                    return (int)ts.TotalMilliseconds;
                // Keys are case-sensitive: "M" means months and "m" means minutes, and any other
                // key returns 0.
                default:
                    return 0;
            }
        }
    }
}
