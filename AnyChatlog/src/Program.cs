using System;
using System.Threading;
using System.Windows.Forms;
using RenvaVanLib;

namespace AnyChatlog {
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Named mutex created with initial ownership; a second copy finds it already there and
            // quits, so only one copy reads and saves the settings.
            bool createdNew;
            Mutex mutex = new Mutex(true, AppUtils.MUTEX_NAME, out createdNew);
            if (!createdNew) return;
            VerInfo.Initialize(AppUtils.EXE_FILE);
            MultiLang.AddMacro("{APP}", VerInfo.Name);
            MultiLang.AddMacro("{N}", "\n");

            AppUtils.LoadSettings();
            // Settings must load before this check, since FirstRun and LanguageCode come from the
            // file or the defaults.
            if (Settings.FirstRun) {
                // On a first run, the language returned by MultiLang is saved so later runs reuse
                // it.
                Settings.LanguageCode = MultiLang.Initialize(AppUtils.LANG_DIR);
            } else {
                MultiLang.Initialize(AppUtils.LANG_DIR, Settings.LanguageCode);
            }
            // Message and balloon titles are translated only after MultiLang has been initialized.
            MsgBox.Translate(StringRes.S_TITLE_ERR, StringRes.S_TITLE_QRY, StringRes.S_TITLE_INFO);
            Balloon.Translate(StringRes.S_TITLE_ERR, StringRes.S_TITLE_INFO);

            Application.Run(new FormMain());

            // Runs only after the main form closes, so settings changed in the form are saved too.
            Settings.FirstRun = false;
            AppUtils.SaveSettings();

            // Make sure GC doesn't collect earlier
            GC.KeepAlive(mutex);
        }
    }
}
