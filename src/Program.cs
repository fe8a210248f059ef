/*
 * Starts the Windows Forms application: it registers a handler for unhandled exceptions, loads
 * settings and device version data, then runs CustomMainForm or MainForm with the command-line
 * arguments, depending on Settings.IsRCA. A crash is shown in a message box and appended to
 * ErrLog.txt in the startup folder. If reporting the crash fails, the application exits.
 */
using System;
using System.Windows.Forms;
using System.IO;
using static System.Windows.Forms.Application;

namespace Ralmevik.Cps
{
    public static class Program
    {
        private static bool createNew;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // UI-thread exceptions go to Application.ThreadException, which gets no handler here;
            // the AppDomain handler below receives exceptions from other threads.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            EnableVisualStyles();
            // This must run before any window is created, so it comes before settings loading and
            // form construction.
            SetCompatibleTextRenderingDefault(false);

            // Settings load first because Settings.IsRCA is read below to choose the main form.
            Settings.Load();
            DeviceVerInfoCovention.Load();
            if (args.Length == 1)
            {
                FileInfo info = new FileInfo(args[0]);
            }
            Form form = new Form();
            if (Settings.IsRCA)
            {
                form = new CustomMainForm(args);
            }
            else
            {
                form = new MainForm(args);
            }

            Run(form);
        }
        /// <summary>
        /// 程序崩溃运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try//必须加上这个try catch!!不然程序还是会崩溃.
            {
                // If ExceptionObject is not an Exception, this cast throws, and the catch below
                // reports that error instead.
                Exception error = (Exception)e.ExceptionObject;

                MessageBox.Show("The application crashed. Reason: " + error.Message, " Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Each crash writes two log entries: first the message with the stack trace, then
                // a labelled one.
                WriteLog(error.Message + "\n\nStack Trace:\n" + error.StackTrace + error.Source);
                WriteLog("【异常类型】：" + error.GetType().Name +
                        "【异常信息】：" + error.Message +
                        "【堆栈调用】：" + error.StackTrace +
                        "【异常方法】：" + "" + error.TargetSite);//异常信息 写到日志文件中
            }
            catch (Exception error)
            {
                try
                {
                    MessageBox.Show(" The application crashed. Reason: " + error.Message, " Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Exit runs even if showing the message box itself throws.
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// 写错误信息日志
        /// </summary>
        /// <param name="str"></param>
        private static void WriteLog(string str)
        {
            // A failure to create the file is only shown; the StreamWriter below still tries to
            // open it.
            if (!File.Exists(Application.StartupPath + "\\ErrLog.txt"))
            {
                try
                {
                    File.Create(Application.StartupPath + "\\ErrLog.txt").Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + ",can't create the error log.");
                }
            }
            // Passing true opens the file for appending, so entries build up across crashes.
            using (StreamWriter writer = new StreamWriter(Application.StartupPath + "\\ErrLog.txt", true))
            {
                writer.WriteLine("***********************************************************************");
                // Only the time of day is written, not the date.
                writer.WriteLine(DateTime.Now.ToString("HH:mm:ss"));
                writer.WriteLine(str);
                writer.WriteLine("---------------------------------------------------------");
                writer.Close();
            }
        }
    }
}
