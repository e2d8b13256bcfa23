/*
 * Holds application-wide constants. The static constructor places the settings file and the
 * language folder next to the executable, and settings are loaded from and saved to that path
 * through Settings. Loading never throws to its caller, because any failure switches to the
 * defaults. Save failures are shown in an error box. SplitKeywords turns a search string into
 * keyword tokens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RenvaVanLib;

namespace AnyChatlog
{
	/// <summary>
	/// The application level started point can be stored or accessed from this class.
	/// </summary>
	static class AppUtils
	{
		public const string MUTEX_NAME = "RenvaVan.AnyChatlog.Mutex.Name";

		public const string HOME_URL = "http://www.chatviewer.example/";
		public const string UPDATE_URL = "http://www.chatviewer.example/update/anychatlog.xml";
		public const string PRODUCT_URL = "http://www.chatviewer.example/anychatlog.php";
		public const string EMAIL_URL = "http://www.chatviewer.example/contact.php";
		public const string MANUAL_URL = "http://www.chatviewer.example/emanual/anychatlog/index.htm";
		public const string TRANSLATE_URL = "http://www.chatviewer.example/translate.php";
		public const string DONATION_URL = "http://www.chatviewer.example/donate.php";

		public const string CREDITS = "Alex Sample";

		public static readonly string LANG_DIR;
		public static readonly string EXE_FILE;
		static readonly string SETTINGS_FILE;

		static AppUtils()
		{
			EXE_FILE = Application.ExecutablePath;
			string appdir = Path.GetDirectoryName(Application.ExecutablePath);
            // The paths below are plain concatenations, so they rely on appdir ending with a
            // separator.
            appdir = CommUtils.ForceBackSlash(appdir);

			SETTINGS_FILE = appdir + "settings.xml";
			LANG_DIR = appdir + "Languages";
		}

		public static void LoadSettings()
		{
			try
			{
				Settings.Load(SETTINGS_FILE);
			}
			catch (Exception)
			{
				Settings.LoadDefault();
			}
		}

		public static void SaveSettings()
		{
			try
			{
				Settings.Save(SETTINGS_FILE);
			}
			catch (Exception ex)
			{
				MsgBox.Error(ex.Message);
			}
		}

		public static string[] SplitKeywords(string searchString)
		{
			// A period counts as a separator, along with space, comma and semicolon.
			return CommUtils.SplitIgnoresEmpty(searchString, new char[] { ' ', ',', ';', '.' });
		}
	}
}
