/*
 * Handles exceptions raised on the UI thread and unhandled exceptions from other threads. Each is
 * formatted with its stack trace and written through LogHelper. An exception whose exact type is
 * SmartException logs only when its level is non-negative, shows the resource error message and
 * restarts the application. Any exception thrown inside the handlers is written to the console
 * instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Tiger.bas.Helper;
using Tiger.app.Properties;
using Tiger.bas.Core;

namespace Tiger.app.Lib
{
    class FormCommons
    {
        /// <summary>
        /// 捕获处理UI线程中的异常
        /// </summary>
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            try 
            {
            
                // This compares exact types, so a subclass of SmartException takes the else
                // branch: it is logged, the message is shown, and there is no restart.
                if (typeof(SmartException) == e.Exception.GetType())
                {
                    var smartEx = e.Exception as SmartException;
                    // The log level is treated as an int, and only values of zero or above are
                    // written.
                    if ((int)smartEx.smartLogLevel >= 0)
                    {
                        WriteSmartExLog(smartEx);
                    }
                    MessageBox.Show(Resources.Exception_String); 
                    Application.Restart();
                }
                else
                {
                    WriteSmartExLog(e.Exception);
                    MessageBox.Show(Resources.Exception_String); 
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

        }
        /// <summary>
        ///  捕获处理其他线程中的异常
        /// </summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                if (typeof(SmartException) == e.ExceptionObject.GetType())
                {
                    var smartEx = e.ExceptionObject as SmartException;
                    if ((int)smartEx.smartLogLevel >= 0)
                    {
                        WriteSmartExLog(smartEx);
                    }
                    MessageBox.Show(Resources.Exception_String); 
                    Application.Restart();
                }
                else if (typeof(InvalidOperationException) == e.ExceptionObject.GetType())
                {
                    WriteSmartExLog(e.ExceptionObject as InvalidOperationException);
                }
                else
                {
                    WriteSmartExLog(e.ExceptionObject as Exception);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

        }

        static void WriteSmartExLog(Exception ex) 
        {
            // The log text is the message, a newline, a tab, "Stack Trace:", a newline and a tab.
            // The stack trace follows, with a tab added after each newline so every frame is
            // indented.
            string str = ex.Message +Environment.NewLine +"\t Stack Trace:" + Environment.NewLine + "\t";
            string smartStackTrace = ex.StackTrace.Replace("\n", "\n\t");
            str += smartStackTrace;
            // Writing the log runs on its own thread and the handler waits for it to finish.
            Thread log = new Thread(LogHelper.WriteLog);
            log.Start(str);
            log.Join();
        }
    }
    
    
}
