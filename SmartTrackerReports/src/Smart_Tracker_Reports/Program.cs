/*
 * Starts the reports application from its command line and sends every unhandled exception to one
 * error dialog that ends the process. Main installs the handlers, optionally runs native
 * self-registration and reads a privilege mask from the registry. It then dispatches on argument
 * count: ten or eleven go through RunReportsUI, which writes common_config.xml, and then open
 * frmMain. Five starting with "console" run a ReportConsole without a window. mfrmTemp lets the
 * error handlers hide the main window and reach its thread.
 */
using System;
using System.Xml.Schema;
using System.Reflection;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using STmodConstants;
using STReportIntrfc;
using RentaTro;
using System.Resources;

namespace Smart_Tracker_Reports
{
    static class Program
    {
        /// <summary>
        /// Binds the native module's self-registration export; if the DLL cannot be loaded the call
        /// throws, which the register branch in Main catches.
        /// </summary>
        [DllImport("QuanoRex.dll", EntryPoint = "DllRegisterServer", SetLastError = true)]
        private static extern System.IntPtr DllRegisterServer();
        /// <summary>
        /// Signature used to re-enter SafeApplication_ThreadException through Control.Invoke.
        /// </summary>
        private delegate void SafeApplicationThreadException(object sender, ThreadExceptionEventArgs e);

        /// <summary>
        /// Main form, null until Main reaches the UI path; the error handlers read it to hide the
        /// window or find its thread.
        /// </summary>
        static frmMain mfrmTemp;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Index 0 holds the program path, so the ten- and eleven-argument cases carry nine and
            // ten values of their own.
            string[] strArgs = System.Environment.GetCommandLineArgs();
            AppDomain currentAppDomain = AppDomain.CurrentDomain;

            currentAppDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomain_UnhandledException);

            // Add the event handler for handling UI thread exceptions to the event.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Registration runs here, before the dispatch below, which then returns for "register"
            // so no window opens.
            if (2 == strArgs.Length)
            {
                if ("register" == strArgs[1])
                {
                    try
                    {
                        System.IntPtr ss = DllRegisterServer();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Missing module");
                        MessageBox.Show(ex.Message);
                    }
                    
                }
            }

            try
            {
                // read current privileges
                object so = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\NorvoRo\Tracking System", "Privileges",
                                                              0);
                // The registry value is read as binary and its first eight bytes become the Int64
                // mask. If the key or value is missing or not binary, the cast or conversion
                // throws, and the catch leaves ReportHelper.privileges unchanged.
                ReportHelper.privileges = BitConverter.ToInt64((byte[])so, 0);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }




            try
            {
                // The folder is named from the current time to the second under the user's temp
                // directory, so launches within the same second share one folder.
                STConstants.APP_RPT_FOLDER = System.IO.Path.GetTempPath() + "SmartTracker Reports\\" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + "\\";

                CommonMethods.strArgs = strArgs;

                switch (strArgs.Length)
                {
                    case 10:
                        RunReportsUI(ref strArgs);
                        break;

                    case 11:
                        RunReportsUI(ref strArgs);
                        break;

                    case 5:
                        if ("console" == strArgs[1])
                        {
                            ReportHelper.IsConsole = true;
                            ReportConsole rc = new ReportConsole();
                            // ExitCode is zeroed before Load so that any nonzero code afterwards
                            // came from Load. A code still at 0 is replaced by 4444, so this path
                            // never ends with exit code 0.
                            System.Environment.ExitCode = 0;
                            if (rc.Load(strArgs))
                                Console.WriteLine("ready");
                            if (System.Environment.ExitCode == 0)
                                System.Environment.ExitCode = 4444;
                        }
                        // Every five-argument launch returns here without opening a window,
                        // whether or not the first argument is "console".
                        return;
                    case 2:
                        if ("register" == strArgs[1])
                            return;
                        // Any other single argument falls through to the UI setup without
                        // RunReportsUI having filled CommonMethods.
                        break;

                    default:
                        MessageBox.Show("Reports must be started from SmartTracker menu Reports");
                        return;
                }



                STConstants.CURRENT_LANGUAGE = CommonMethods.strLanguage;
                STConstants.APP_RPT_COMPONENTS_FOLDER = Application.StartupPath + "\\Reports";
                // The Reports folder beside the executable is created, if missing, before
                // CommonMethods.InstallReport runs.
                if (!Directory.Exists(STConstants.APP_RPT_COMPONENTS_FOLDER))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Reports");
                }
                CommonMethods.InstallReport();

                mfrmTemp = new frmMain();

                // An eleventh argument names a default report file; otherwise an empty name is
                // stored.
                if (11 == strArgs.Length)
                    CommonMethods.strDefaultReportFileName = strArgs[10];
                else
                    CommonMethods.strDefaultReportFileName = "";

                Application.Run(mfrmTemp);
            }
            catch (Exception ex)
            {
                // Startup failures end in the same error dialog, including a non-numeric cache
                // flag rejected by RunReportsUI.
                DisplayCustomErrorLogic(ex);
            }


        }

        /// <summary>
        /// Shows the exception message in a dialog and terminates the application.
        /// </summary>
        /// <param name="sourceException">The exception to report.</param>
        private static void DisplayCustomErrorLogic(Exception sourceException)
        {
            // mfrmTemp is null when the failure came before the form was created, leaving nothing
            // to hide.
            if (mfrmTemp != null)
            {
                mfrmTemp.Hide();
            }
            // Each ". " becomes ".\n\r" so that every sentence of the message starts on its own
            // line; the process then exits with code 0.
            new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, sourceException.Message.Replace(". ", ".\n\r")).ShowDialog();
            System.Environment.Exit(0);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            SafeApplication_ThreadException(sender, e);
        }

        // Thread-safe UI exception handling.
        private static void SafeApplication_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Form temp;
            if (mfrmTemp != null)
            {
                temp = mfrmTemp;
            }
            else
                if (mfrmTemp != null)
                {
                    temp = mfrmTemp;
                }
                else
                {
                    temp = mfrmTemp;
                }
            // Raised off the form's thread, the handler calls itself again through Invoke on that
            // thread, where InvokeRequired is false and the dialog is shown.
            if (temp.InvokeRequired)
            {
                temp.Invoke(new SafeApplicationThreadException(SafeApplication_ThreadException), new object[] { sender, e });
            }
            else
            {
                DisplayCustomErrorLogic(e.Exception);
            }
        }

        /// <summary>
        /// Global app domain handler for non-UI exceptions.
        /// </summary>
        private static void AppDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            DisplayCustomErrorLogic((Exception)e.ExceptionObject);
        }

        private static void RunReportsUI(ref string[] strArgs)
        {
            // Positional mapping: 1 database, 2 user, 3 password, 4 cache flag, 5 engine state, 6
            // filtration flag, 7 language, 8 mask, 9 driver mask.
            CommonMethods.strDbName = strArgs[1];
            CommonMethods.strUserName = strArgs[2];
            CommonMethods.strPassword = strArgs[3];
            CommonMethods.strDriverMask = strArgs[9];
            CommonMethods.bUseCache = strArgs[4];
            CommonMethods.bEngineState = strArgs[5];
            CommonMethods.bEnableFiltration = strArgs[6];
            CommonMethods.strLanguage = strArgs[7];
            ReportHelper.Mask = strArgs[8];
            ReportHelper.STMask = strArgs[8];
            ReportHelper.DBName = CommonMethods.strDbName;

            // Keeps only the text before the first '|', so "sales|extra" becomes "sales"; a '|' at
            // index 0 leaves the name whole.
            if (CommonMethods.strDbName.IndexOf('|') > 0)
                ReportHelper.DBName = CommonMethods.strDbName.Substring(0, CommonMethods.strDbName.IndexOf('|'));


            ApplicationSettings Settings = new ApplicationSettings();
            Settings.Database = ReportHelper.DBName;
            Settings.Mask = ReportHelper.STMask;
            Settings.Password = CommonMethods.strPassword;
            Settings.Path = Application.ExecutablePath;
            Settings.DriverMask = CommonMethods.strDriverMask;

            // "0" gives false, any other integer such as "2" gives true, and non-numeric text
            // makes int.Parse throw FormatException.
            int iCache = int.Parse(CommonMethods.bUseCache);
            if (0 == iCache)
                Settings.UseCache = false;
            else
                Settings.UseCache = true;

 
            Settings.UserName = CommonMethods.strUserName;

            string strReportDBPath = ReportHelper.GetReportDbPath();

            strReportDBPath += "\\ReportConfiguratorFiles\\";
            // The path ends in a separator, so GetDirectoryName returns the
            // ReportConfiguratorFiles folder itself, which is created along with any missing
            // parents.
            Directory.CreateDirectory(Path.GetDirectoryName(strReportDBPath));

            string strSettingsFile = strReportDBPath + "common_config.xml";
            // Overwrites the file on every UI launch with the values just taken from the command
            // line.
            Settings.SaveSettings(strSettingsFile);
        }
    }
}
