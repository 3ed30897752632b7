/*
 * Appends exception reports to UKC20.log in a configured folder. The constructor creates the
 * folder and file if they are missing, or archives the file once it grows past the size limit.
 * AddLog then opens, appends to and closes the file on every call. Rotation happens only when a
 * LogUtil is constructed, so one long-lived instance lets the file grow without a check. Failures
 * are shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;


namespace WpfAppTest.Util
{
	public class LogUtil
	{
        
        /// <summary>
        /// Both paths are set once by PrepareForLogging, and AddLog writes to logFilePath.
        /// </summary>
        string logDirectoryName = "";
        
        string logFilePath = "";


        public LogUtil()
        {
            PrepareForLogging();

        }

        private void PrepareForLogging()
        {
            // The directory and file name are joined without a separator, so the configured value
            // must end in a backslash.
            logDirectoryName = System.Configuration.ConfigurationManager.AppSettings["LogDirectoryName"];

            if (string.IsNullOrEmpty(logDirectoryName))
                logDirectoryName = @"c:\temp\";

            logFilePath = logDirectoryName + "UKC20.log";

            // Compared with the file length in bytes, so the limit is 100000 bytes.
            long maxLogFileBytes = 100000;

            // Directory creation sits outside the try, so a failure there propagates out of the
            // constructor.
            if (!File.Exists(logFilePath))
            {
                //== Check DirectoryExists.
                if (!Directory.Exists(logDirectoryName))
                {
                    //== If not Directory not exist, Directory will be created.
                    Directory.CreateDirectory(logDirectoryName);
                }

                try
                {
                    File.Create(logFilePath).Dispose();
                }
                catch (Exception ex)
                {
                    Microsoft.Windows.Controls.MessageBox.Show("Application was not able to create log file " + logFilePath +
                                   Environment.NewLine + "Please contact your system administrator to solve the problem otherwise the application will not be able to register possible issues." +
                                   Environment.NewLine + ex.Message
                                   + Environment.NewLine + ex.Source + Environment.NewLine + ex.InnerException);

                }

            }
            else
            {

                FileInfo fiInfo = new FileInfo(logFilePath);

                // The oversized log is copied to a timestamped name, then deleted and recreated
                // empty. The parts are not zero-padded, so 5 March 2021 at 9:07:03 gives
                // UKC20_202135_973.log.
                if (fiInfo.Length > maxLogFileBytes)
                {

                    //backup the file

                    string pathAndBackupfilename = logDirectoryName + "UKC20_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Hour.ToString()
                        + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".log";

                    fiInfo.CopyTo(pathAndBackupfilename);
                    fiInfo.Delete();
                    fiInfo.Create().Dispose();






                }


            }

           
            

        }   


        /// <summary>
        /// ex must not be null. Its members are read inside the try, so a null ends up in the
        /// "Couldn't write" message box instead of the log. Each entry also lists every ex.Data key
        /// and value, one per line.
        /// </summary>
        public void AddLog(string message, string className, Exception ex)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(logFilePath, true))
                {
                    writer.WriteLine(Environment.NewLine + DateTime.Now.ToString() + " Logging: " + className + "." + message
                      + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine +
                      "Source: " + ex.Source + Environment.NewLine +
                      "Stacktrace: " + ex.StackTrace + Environment.NewLine +
                      "InnerException: " + ex.InnerException + Environment.NewLine +
                       "Data: " + Environment.NewLine + string.Join(Environment.NewLine, ex.Data.Keys.Cast<object>().Select(k => k + ": " + ex.Data[k])));
                }
            }
            catch (Exception exEx)
            {
                Microsoft.Windows.Controls.MessageBox.Show("Couldn't write to log file " + logFilePath + Environment.NewLine + exEx.Message);

            }

        }

    }
}
