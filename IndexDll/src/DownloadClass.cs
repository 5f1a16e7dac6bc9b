/*
 * Downloads up to two files over HTTP in 512-byte chunks. The first is a RAR archive, which is
 * extracted with an external WinRAR executable and then deleted. The second is a SQL script, run
 * against one of three databases chosen by a job type code. DownloadFile drives the whole process:
 * the archive branch calls DecompressRAR, and the script branch calls ExecuteSql, ExecuteSqlChild
 * or ExecuteSqlNewJob. Progress is kept in public instance fields, so one instance handling two
 * downloads at once would mix their values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Data;


namespace IndexDll
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets callers in another application domain use an instance
    /// by reference through a proxy, including its public progress fields.
    /// </summary>
    public class DownloadClass : MarshalByRefObject
    {

        public string StrUrl;
        public string StrFileName;
        public string strError;
        /// <summary>
        /// Offset handed to AddRange; each download branch sets it to 0 before the request is made.
        /// </summary>
        public long lStartPos = 0;
        /// <summary>
        /// After each chunk is written, this is set to the output file's current length.
        /// </summary>
        public long lCurrentPos = 0;
        /// <summary>
        /// Set from the response's ContentLength, which is -1 when the server sends no length.
        /// </summary>
        public long lDownloadFile;

        /// <summary>
        /// An empty url or sqlFileUrl skips that branch, so either file or both can be fetched;
        /// neither may be null, because Length is read on both. The archive is saved at saveaspath
        /// and extracted into OnlineWebPath, and the script is saved at saveaspath plus ".sql". A
        /// failure in the archive branch throws before the script branch runs.
        /// </summary>
        public void DownloadFile(string url, string saveaspath, string OnlineWebPath, string winrarpath, string sqlFileUrl, int type)
        {

            string strpath = AppDomain.CurrentDomain.BaseDirectory + "\\" + ConfigurationManager.ConnectionStrings["LogName"].ConnectionString;
            FileStream fs;

            if (url.Length > 0)
            {
                //检验文件是否存在
                if (File.Exists(saveaspath))
                {
                    // In both branches the file ends up new and empty and lStartPos is 0, so every
                    // download starts from the first byte.
                    File.Delete(saveaspath);
                    fs = new FileStream(saveaspath, FileMode.Create);
                    lStartPos = 0;
                }
                else
                {
                    fs = new FileStream(saveaspath, FileMode.Create);
                    lStartPos = 0;
                }
                //打开网络连接
                Stream st = null;
                try
                {
                    System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                    // Asks for the response only to read its length for progress reporting.
                    long totalLength = Myrq.GetResponse().ContentLength;//获取文件总大小

                    lDownloadFile = totalLength;

                    if (lStartPos > 0)
                        Myrq.AddRange((int)lStartPos); //设置Range值,定义远程文件读取位置


                    //下面这段代码从连接读取网页数据
                    st = Myrq.GetResponse().GetResponseStream();

                    // Copies in 512-byte chunks until Read returns 0 at end of stream; a 1300-byte
                    // file, for example, is written as 512, 512 and 276 bytes.
                    byte[] by = new byte[512];
                    int osize = 0;

                    osize = st.Read(by, 0, 512);
                    while (osize > 0)
                    {
                        fs.Write(by, 0, osize);
                        osize = st.Read(by, 0, 512);

                        lCurrentPos = fs.Length;
                    }



                    // Both streams are closed before extraction so WinRAR can open the file and
                    // DecompressRAR can later delete it.
                    fs.Close();
                    st.Close();
                    strError = "下载完成";

                    // Passing true removes the archive once extraction has not thrown.
                    DecompressRAR(saveaspath, OnlineWebPath, winrarpath, true);
                }
                catch (Exception ex)
                {
                    fs.Close();
                    if (st != null) st.Close();
                    // The new message holds the inner exception's type, message and stack as text;
                    // the original exception is not attached as InnerException.
                    throw new Exception("下载过程中出现错误:" + ex.ToString());
                }

            }

            if (sqlFileUrl.Length > 0)
            {
                // The script's local name comes from the archive path, e.g. C:\tmp\a.rar becomes
                // C:\tmp\a.rar.sql.
                string savepath = saveaspath + ".sql";
                //检验文件是否存在
                if (File.Exists(savepath))
                {
                    File.Delete(savepath);
                    fs = new FileStream(savepath, FileMode.Create);
                    lStartPos = 0;
                }
                else
                {
                    fs = new FileStream(savepath, FileMode.Create);
                    lStartPos = 0;
                }
                //打开网络连接
                Stream st = null;
                try
                {
                    System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sqlFileUrl);
                    long totalLength = Myrq.GetResponse().ContentLength;//获取文件总大小

                    lDownloadFile = totalLength;

                    if (lStartPos > 0)
                        Myrq.AddRange((int)lStartPos); //设置Range值,定义远程文件读取位置


                    //下面这段代码从连接读取网页数据
                    st = Myrq.GetResponse().GetResponseStream();

                    byte[] by = new byte[512];
                    int osize = 0;

                    osize = st.Read(by, 0, 512);
                    while (osize > 0)
                    {
                        fs.Write(by, 0, osize);
                        osize = st.Read(by, 0, 512);

                        lCurrentPos = fs.Length;
                    }



                    fs.Close();
                    st.Close();
                    strError = "下载完成";


                    #region 执行sql文件
                    // The three checks are independent, so a type that matches none of them leaves
                    // the script downloaded but never run.
                    if (type == (int)Common.JobXmlType.WholeDb)
                    {
                        ExecuteSql(savepath);
                    }
                    if (type == (int)Common.JobXmlType.ChildWholeDb)
                    {
                        ExecuteSqlChild(savepath);
                    }
                    if (type == (int)Common.JobXmlType.NewJob)
                    {
                        ExecuteSqlNewJob(savepath);
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    fs.Close();
                    if (st != null) st.Close();
                    throw new Exception("下载过程中出现错误:" + ex.ToString());
                }
            }


        }
        /// <summary>
        /// Wraps the path in double quotes so a path containing spaces stays a single WinRAR
        /// argument, e.g. C:\My Files\a.rar becomes "C:\My Files\a.rar".
        /// </summary>
        private static string GetPath(string path)
        {
            return "\"" + path + "\"";
        }
        /// <summary>
        /// Throws a fixed message when no file exists at winRarPath, before any process is started.
        /// </summary>
        public void DecompressRAR(string rarFileToDecompress, string directoryToSave, string winRarPath, bool deleteRarFile)
        {

            FileInfo fi = new FileInfo(winRarPath);
            if (fi.Exists)
            {

                string tempRarFileToDecompress = GetPath(rarFileToDecompress);
                string tempDirectoryToSave = GetPath(directoryToSave);
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = winRarPath;
                    // "x" extracts with full paths and "-o+" overwrites existing files without
                    // prompting; the archive argument comes before the destination folder.
                    process.StartInfo.Arguments = " x -o+ " + tempRarFileToDecompress + " " + tempDirectoryToSave;
                    process.Start();
                    // Blocks the caller until WinRAR exits, so extraction is finished before the
                    // archive can be deleted.
                    while (!process.HasExited)
                    {
                        //do nothing.
                    }
                    process.WaitForExit();
                    process.Close();
                }
                catch (Exception)
                {
                    // Any start or wait failure is replaced by a fixed permission message, and the
                    // original exception is discarded.
                    throw (new Exception("上传的压缩文件在解压缩的过程中出现了错误！<BR>请联系管理员检查您是否有对相应目录的写入权限！"));
                }
                // WinRAR's exit code is not read, so deletion still happens when WinRAR exits
                // after reporting errors.
                if (deleteRarFile)
                {
                    File.Delete(rarFileToDecompress);
                }
            }
            else
            {
                throw (new Exception("系统服务器上缺少必须的Winrar.exe文件，不能完成相应操作请联系管理员!"));
            }
        }

        #region 执行sql(NBearLite方式)
        /// <summary>
        /// Reads the whole script as GB2312 text and runs it as one text command through the
        /// NBearLite database named "Vod3update". A missing file is skipped without error.
        /// </summary>
        private void ExecuteSql(string sqlFilePath)
        {
            try
            {
                NBearLite.Database vodDatabase = new NBearLite.Database("Vod3update");
                FileInfo fe = new FileInfo(sqlFilePath);
                if (fe.Exists)
                {
                    using (StreamReader read = new StreamReader(sqlFilePath, System.Text.Encoding.GetEncoding("gb2312")))
                    {
                        string sql = read.ReadToEnd();
                        read.Close();
                        read.Dispose();
                        vodDatabase.ExecuteNonQuery(CommandType.Text, sql);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions pass up to DownloadFile, whose catch wraps them with the download
                // error text.
                throw ex;
            }
        }
        #endregion

        #region 执行子库升级更新sql(Ado.Net方式)
        /// <summary>
        /// Same steps as ExecuteSql, but the script runs through SqlHelper on the "Childupdate"
        /// connection string.
        /// </summary>
        private void ExecuteSqlChild(string sqlFilePath)
        {
            try
            {
                string conString = ConfigurationManager.ConnectionStrings["Childupdate"].ConnectionString;
                FileInfo fe = new FileInfo(sqlFilePath);
                if (fe.Exists)
                {
                    using (StreamReader read = new StreamReader(sqlFilePath, System.Text.Encoding.GetEncoding("gb2312")))
                    {
                        string sql = read.ReadToEnd();
                        read.Close();
                        read.Dispose();
                        SqlHelper.ExecuteNonQuery(conString, CommandType.Text, sql);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 执行新闻库升级更新sql(Ado.Net方式)
        /// <summary>
        /// Same steps again, using the "NewJobupdate" connection string.
        /// </summary>
        private void ExecuteSqlNewJob(string sqlFilePath)
        {
            try
            {
                string conString = ConfigurationManager.ConnectionStrings["NewJobupdate"].ConnectionString;
                FileInfo fe = new FileInfo(sqlFilePath);
                if (fe.Exists)
                {
                    using (StreamReader read = new StreamReader(sqlFilePath, System.Text.Encoding.GetEncoding("gb2312")))
                    {
                        string sql = read.ReadToEnd();
                        read.Close();
                        read.Dispose();
                        SqlHelper.ExecuteNonQuery(conString, CommandType.Text, sql);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
