/*
 * Appends timestamped messages to text files in a Log folder under the application base directory,
 * and starts a new file once the current one would reach the size limit. fileList holds the names
 * of known log files, and WriteLog always writes to its last entry. The static constructor fills
 * it from existing .txt files, and each file creation adds to it. WriteLog serialises callers with
 * a lock and works in order: ensure the folder, ensure at least one file, check the size, roll
 * over if needed, then append. Errors in creating the folder or files and in writing are printed
 * to the console, and the message is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Tiger.bas.Helper
{
    public class LogHelper
    {
        /// <summary>
        /// 2097152 bytes is 2 MB. The same value is also passed as the buffer size when files are
        /// created.
        /// </summary>
        private const int fileSize = 2097152;//日志文件最大为2M

        private static List<string> fileList;

        static LogHelper()
        {
            fileList = new List<string>();
            if (Directory.Exists(dicPath))
            {
                // Only the part after the last separator is kept, because paths are rebuilt from
                // dicPath when needed.
                string[] files = Directory.GetFiles(dicPath, "*" + pattern);
                foreach (string f in files)
                {
                    int i = f.LastIndexOf(PathSymbol);
                    string name = f.Substring(i + 1);
                    fileList.Add(name);
                }
            }
        }

        /// <summary>
        /// 日志对象
        /// </summary>
        private static readonly object obj = new object();

        public static void WriteLog(object obj)
        {
            lock (LogHelper.obj)
            {
                // Only string arguments are logged. Anything else, including null, is ignored.
                string message = obj as string;
                if (message == null)
                    return;
#region 1、检查日志目录是否存在
                if (IsDirectoryExist() == false)
                    return;
#endregion

#region 2、检查日志文件是否存在
                if (IsLastedLogFileExit() == false)
                    return;
#endregion

                // The line is the timestamp, three spaces, the message and a newline. WriteLine
                // then adds another line break after it.
                string writeMsg = String.Format("{0:yyyy-MM-dd  HH:mm:ss}", DateTime.Now) + "   " + message + Environment.NewLine; //日志即将需要写入的内容

                //获取最新创建的日志文件的路径
                string latestFilePath = dicPath + PathSymbol.ToString() + fileList[fileList.Count - 1];

#region 3、判断日志大小是否超标
               // A new file is made only when the current one is full. If creating it fails the
               // message is dropped; if it succeeds, latestFilePath now points at the new file
               // through the ref argument.
               if (IsLogFileOutofSize(latestFilePath, writeMsg) && IsCreateLogFile(ref latestFilePath) == false)
                    return;
#endregion

#region 4、写入日志
               WriteLogToFile(latestFilePath, writeMsg);
#endregion

            }
        }
   
        private static void WriteLogToFile(string fileName, string strWriteLog)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Append mode creates the file if it is missing. FileShare.ReadWrite lets others
                // keep the file open for reading or writing meanwhile.
                fs = new FileStream(fileName, FileMode.Append,FileAccess.Write , FileShare.ReadWrite);
                sw = new StreamWriter(fs, Encoding.Default);

                //开始写入日志内容.  
                sw.WriteLine(strWriteLog);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 日志文件总路径
        /// </summary>
        static private string dicPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory + "Log";
            }

        }

        static private string pattern
        {
            get
            {
                return ".txt";
            }
        }

        /// <summary>
        /// 路径分隔符
        /// </summary>
        static private char PathSymbol
        {
            get
            {
                return System.IO.Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// 下划线
        /// </summary>
        static private char underLine
        {
            get
            {
                return '_';
            }
        }

        /// <summary>
        /// 斜线
        /// </summary>
        static private char slant
        { 
            get 
            {
                return '/';
            }
        }

        static private bool IsDirectoryExist()
        {
            if (Directory.Exists(dicPath) == false)
            {
                try
                {
                    Directory.CreateDirectory(dicPath);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return false;
                }
            }

            return true;
        }

 
        /// <summary>
        /// 检查最新日志文件是否存在
        /// </summary>
        /// <returns></returns>
        static private bool IsLastedLogFileExit()
        {
            if (fileList.Count == 0)//判断日志文件是否已列入队列中
            {
                // The short date's slashes become underscores, so the name depends on the current
                // culture's date format. A date with two slashes gives a name with two
                // underscores, which IsCreateLogFile relies on.
                string logFileName = DateTime.Now.ToShortDateString() + pattern;
                logFileName = logFileName.Replace(slant, underLine);
                string logFilePath = dicPath + PathSymbol.ToString() + logFileName;

                try
                {
                    // File.Create overwrites a file of the same name. The stream is closed at once
                    // so WriteLogToFile can reopen the file in append mode.
                    FileStream fs = File.Create(logFilePath, fileSize);

                    if (fs != null)
                    {
                        fs.Close();
                    }

                    fileList.Add(logFileName);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 创建日志文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static bool IsCreateLogFile(ref string filePath)
        {
            // If the file no longer exists, this block is skipped and the same path is created
            // again.
            if (File.Exists(filePath))//表明文件存在,但文件超出了最大值，重新创建文件
            {
                string fileName = Path.GetFileNameWithoutExtension(filePath);

                //获取文件名中下划线的个数
                int count = fileName.ToCharArray().Count(p => p == underLine);
                // For example, base name a_b_c (two underscores) rolls over to a_b_c_1. a_b_c_1
                // has three underscores, so its last part is parsed and incremented, giving
                // a_b_c_2. Any other count falls back to a name built from the date plus the
                // current hour.
                if (count == 2)
                {
                    fileName = fileName + "_1";
                    filePath = dicPath + PathSymbol.ToString() + fileName + pattern;
                }
                else if (count == 3)
                {
                    int index = fileName.LastIndexOf(underLine);
                    string suffix = fileName.Substring(index + 1);
                    // This throws if the text after the last underscore is not a number, and it
                    // sits outside the try below.
                    int fileNumber = Convert.ToInt32(suffix);
                    fileNumber++;
                    suffix = fileNumber.ToString();
                    fileName = fileName.Substring(0, index + 1) + suffix;
                    filePath = dicPath + PathSymbol.ToString() + fileName + pattern;
                }
                else
                {
                    filePath = dicPath + PathSymbol.ToString() + DateTime.Now.ToShortDateString() + underLine.ToString() + DateTime.Now.Hour.ToString() + pattern;
                    filePath = filePath.Replace(slant, underLine);
                }
            }

            try
            {
                FileStream fs = File.Create(filePath, fileSize);

                if (fs != null)
                {
                    fs.Close();
                }

                // The new name goes to the end of fileList, so later WriteLog calls treat it as
                // the latest file.
                fileList.Add(Path.GetFileName(filePath));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                return false;
            }

            return true;
        }

        static private bool IsLogFileOutofSize(string filePath, string writeLog)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            // Adds the bytes already on disk to the message's character count and compares the
            // total with 2097152. For example, 2097000 bytes plus a 200-character message gives
            // 2097200, which is not below the limit, so a new file is needed.
            if (fileInfo.Length + writeLog.Length < fileSize)
                return false;
            else
                return true;
        }
    }
}
