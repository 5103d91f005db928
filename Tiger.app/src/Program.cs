/*
 * Starts the application. If the process is not elevated it launches an elevated copy and exits;
 * otherwise it installs global exception handlers and sets the UI culture from the configured
 * language. Only the first instance that creates the named mutex goes on to Run. Run shows a wait
 * form on a background thread, builds the main form, starts the device manager, runs the message
 * loop, and stops the device manager when the loop ends.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Forms;
using Tiger.app.Lib;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;

namespace Tiger.app
{
    internal static class Program
    {
        public static MainForm MainForm;

        [STAThread]
        private static void Main()
        {
            // When the process is not elevated, a new copy is started with the "runas" verb, which
            // asks Windows for elevation. This copy ends either way.
            if (!IsRunAsAdmin())
            {
                // Restart program and run as admin
                var exeName = Application.ExecutablePath;
                var startInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    WorkingDirectory = Environment.CurrentDirectory,
                    FileName = exeName,
                    Verb = "runas"
                };
                // A failed start, such as the user declining the elevation prompt, is swallowed,
                // so the program just ends without a message.
                try
                {
                    Process.Start(startInfo);
                }
                catch
                {
                }

                Application.Exit();
                // The return is what actually leaves Main, since no message loop is running yet
                // for Application.Exit to stop.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += FormCommons.SmartExceptionHandle;
            AppDomain.CurrentDomain.UnhandledException += FormCommons.CurrentDomain_UnhandledException;

            // 改变线程的语言
            // The language does not flow into other threads and their BeginInvoke calls (as before
            // .NET 4.6): the device events' handlers read every thread's default language, which the
            // Language menu sets too.
            AppContext.SetSwitch("Switch.System.Globalization.NoAsyncCurrentCulture", true);
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo(
                DeviceConfig.SysConfig.Language);
            // 确保只有一个实例
            bool createdNew;
            // The mutex is named after the product and requested as initially owned. A second
            // instance gets createdNew false and returns without showing anything. The using block
            // holds the mutex until Run returns.
            using (new Mutex(true, Application.ProductName, out createdNew))
            {
                if (createdNew)
                {
                    Run();
                }
            }
        }

        /// <summary>
        /// The order matters: the device manager starts with MainForm before the message loop, and
        /// Application.Run blocks until MainForm closes, so Stop runs only after the window is
        /// gone.
        /// </summary>
        private static void Run()
        {
            // A background thread lets the wait form show while MainForm is being constructed, and
            // it does not keep the process alive on exit.
            Thread waitThread = new Thread(WaitForm.ShowWaitForm);
            waitThread.IsBackground = true;
            waitThread.Start();
            //加载主窗口
            MainForm = new MainForm();
            MsgBoxEx.MainWnd = MainForm;

            //初始化设备管理，并开始工作线程
            DevManager.Instance.Start(MainForm);
            //参数重置服务
            ParamResetService.Init();
            //运行app
            Application.Run(MainForm);
            //初始化设备管理，并停止工作线程
            DevManager.Instance.Stop();
        }

        //判断程序是否以管理员权限运行
        private static bool IsRunAsAdmin()
        {
            // The result is true only when the current Windows identity is in the built-in
            // Administrators role. Under UAC, a non-elevated token of an administrator account
            // reports false.
            var id = System.Security.Principal.WindowsIdentity.GetCurrent();
            var principal = new System.Security.Principal.WindowsPrincipal(id);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
    }
}
