/*
 * Starts the dictation application by installing a domain-wide unhandled-exception handler,
 * setting WinForms rendering, then requiring two successful GetAuthorize calls before showing the
 * main window. The first authorization object is kept for the whole run and disposed after the
 * message loop ends. The second is disposed immediately, so it only gates startup. Exceptions from
 * window construction or the message loop go to the same handler, which logs them and shows an
 * error box.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DSS.DSSLogger;
using DSS.GUIControlLib;
using DSS.UtilityLib;
using DSS.ApplicationBlockLib;


namespace DSS.App.DictationModule
{
    static class Program
    {
        /// <summary>
        /// 認証処理クラス
        /// </summary>
        private static ExecuteAuthorize authorize;

        /// <summary>
        /// Autoplay機能を無効にするクラス
        /// </summary>
        private static AutoPlayCanceler canceler;

        /// <summary>
        /// メインエントリポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered first so failures in later startup steps still reach the logging handler.
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

            //WinFormsのビジュアル スタイルを有効に
            Application.EnableVisualStyles();
            // Must run before any window is created, because WinForms rejects this call
            // afterwards.
            Application.SetCompatibleTextRenderingDefault(false);
                        
            //ソフトウエアキーによるライセンス認証
            authorize = ExecuteAuthorize.GetAuthorize("MINOZA-DICTATION");
            if (authorize == null)
            {
                //ライセンス認証に失敗したら何もしないで帰る
                return;
            }

            ExecuteAuthorize mutex = ExecuteAuthorize.GetAuthorize("TRANSCRIPTION_MUTEX");
            if (mutex == null)
            {
                return;
            }
            mutex.Dispose();

            // Held in a static field so the canceler stays referenced for the whole run.
            canceler = new AutoPlayCanceler();

            try
            {
                MainWindow main = new MainWindow();
                // 起動処理中で異常が発生した場合、disposeする。
                if (main.IsDisposed == false)
                {
                    Application.Run(main);
                }
            }
            catch (Exception ex)
            {
                // 起動処理やメッセージループの例外も記録して通知する
                Application_UnhandledException(null, new UnhandledExceptionEventArgs(ex, false));
            }

            //認証クラスの廃棄
            authorize.Dispose();
            LogManager.ReleaseLogger();
        }

        /// <summary>
        ///  ハンドルしなかったエラーの処理
        /// </summary>
        private static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Logging failures are swallowed so the message box below is still shown.
            try
            {
                Exception ex = e.ExceptionObject as Exception;
                Log.CreateInstance(ComponentType.UILayer);

                // ExceptionObject need not be an Exception; then the as-cast yields null and only
                // the message is logged.
                if (ex != null)
                {
                    Log.Output(Log.LogType.ERROR, "Program", "Application_UnhandledException",
                    "予期せぬエラーによりプログラムを終了します。",
                    ex);
                }
                else
                {
                    Log.Output(Log.LogType.ERROR, "Program", "Application_UnhandledException",
                    "予期せぬエラーによりプログラムを終了します。");
                }
            }
            catch (Exception)
            {
            }

            // Shown whether or not logging succeeded; the handler itself does not end the process.
            MessageBox.Show(
                "An unexpected error occurred. Please contact your MINOZA dealer.",
                 "Error",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Error
                );
        }
    }
}
