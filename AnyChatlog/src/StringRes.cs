/*
 * Supplies the user-visible strings as static readonly fields. The static constructor first
 * assigns English defaults. When MultiLang reports it is initialized, it then replaces every field
 * with the resource of the same name. A static constructor runs only once, so MultiLang must be
 * set up before StringRes is first touched; otherwise the English texts stay for the whole
 * process.
 */
using System;
using RenvaVanLib;

namespace AnyChatlog
{
	static class StringRes
	{
		/// <summary>
		/// Each field is looked up under a key spelled like its own name. The keys are string
		/// literals, so a renamed field keeps reading its old key.
		/// </summary>
		public static readonly string
			S_TITLE_QRY,
			S_TITLE_INFO,
			S_TITLE_ERR,
            S_INFO_NO_NEW_VERSION,
            S_INFO_NEW_VERSION,
            S_INFO_LANGUAGE_CHANGED,
            S_INFO_FOLDER_AUTO_DETECT,
            S_INFO_FOLDER_NO_DETECT,
			S_INFO_FIRST_RUN,
			S_BERR_INVALID_EMAIL,
			S_ABOUT_TEXT,
			S_ABOUT_VERSION,
			S_ABOUT_DATE,
			S_ABOUT_COPYRIGHT,
			S_ABOUT_WEBSITE,
			S_ABOUT_WARNING,
			S_ABOUT_BUTTON_OK,
			S_ABOUT_BUTTON_CREDITS,
			S_ABOUT_BUTTON_ABOUT,
			S_LANG_TEXT,
			S_LANG_BUTTON_OK,
			S_LANG_LINKLABEL_TRANSLATE,
			S_NO_CONTACT,
			S_NO_SESSION,
			S_MULTIPLE_USERS,
			S_FORMAT_SESSION,
			S_FORMAT_DATETIME;

		static StringRes()
		{
			// Defaults are assigned unconditionally, so every field has a value even when no
			// language is loaded.
			S_TITLE_QRY = "Question";
			S_TITLE_INFO = "Information";
			S_TITLE_ERR = "Error";
			S_INFO_NO_NEW_VERSION = "No new version is available at the moment.";
			// In this format string, {0} takes the version and {1:d} a date in short date form.
			S_INFO_NEW_VERSION = "A new version {0} is available since {1:d}.\nWould you like to download it now?";
			// VerInfo.Name is built into the text once, at initialization.
			S_INFO_LANGUAGE_CHANGED = "You must restart " + VerInfo.Name
				+ " to change to the new language.";
			S_INFO_FOLDER_AUTO_DETECT = "A chatlog folder is detected and added:\n\n{0}.";
			S_INFO_FOLDER_NO_DETECT = "No chatlog folder is detected in this user account.";
			S_INFO_FIRST_RUN = "This is your first time using " + VerInfo.Name
							+ ".\n\nPlease add at least one chatlog folder before you start using it."
							+ "\nA chatlog folder stores your chatlog files.";
			S_BERR_INVALID_EMAIL = "Invalid .NET Passport or Windows Live ID.";
			S_ABOUT_TEXT = "About";
			S_ABOUT_VERSION = "Version:";
			S_ABOUT_DATE = "Date:";
			S_ABOUT_COPYRIGHT = "Copyright:";
			S_ABOUT_WEBSITE = "Website:";
			S_ABOUT_WARNING = "Warning: This computer program is protected by copyright law and international treaties. Unauthorized reproduction or modification of this program, or any portion of it, may result in severe civil and criminal penalties, and will be prosecuted to the maximum extent possible under the law.";
			S_ABOUT_BUTTON_OK = "OK";
			S_ABOUT_BUTTON_CREDITS = "Credits";
			S_ABOUT_BUTTON_ABOUT = "About";
			S_LANG_TEXT = "Languages";
			S_LANG_BUTTON_OK = "OK";
			S_LANG_LINKLABEL_TRANSLATE = "How can I help translate " + VerInfo.Name + "?";
			S_NO_CONTACT = "<No contact found>";
			S_NO_SESSION = "<No session found>";
			S_MULTIPLE_USERS = "<multiple users>";
			// {0:g} renders a DateTime in the current culture's general short date and short time
			// pattern.
			S_FORMAT_SESSION = "Starting at {0:g}";
			S_FORMAT_DATETIME = "{0:g}";

			// Without an initialized MultiLang, the English defaults above are final.
			if (!MultiLang.Initialized) return;

			// From here on, every field is overwritten with whatever GetResource returns, so a
			// default is not kept as a per-key fallback.
			S_TITLE_QRY = MultiLang.GetResource("S_TITLE_QRY");
			S_TITLE_INFO = MultiLang.GetResource("S_TITLE_INFO");
			S_TITLE_ERR = MultiLang.GetResource("S_TITLE_ERR");
			S_INFO_NO_NEW_VERSION = MultiLang.GetResource("S_INFO_NO_NEW_VERSION");
			S_INFO_NEW_VERSION = MultiLang.GetResource("S_INFO_NEW_VERSION");
			// The resource replaces the whole concatenated default, so VerInfo.Name appears only
			// if the translated text contains it.
			S_INFO_LANGUAGE_CHANGED = MultiLang.GetResource("S_INFO_LANGUAGE_CHANGED");
			S_INFO_FOLDER_AUTO_DETECT = MultiLang.GetResource("S_INFO_FOLDER_AUTO_DETECT");
			S_INFO_FOLDER_NO_DETECT = MultiLang.GetResource("S_INFO_FOLDER_NO_DETECT");
			S_INFO_FIRST_RUN = MultiLang.GetResource("S_INFO_FIRST_RUN");
			S_BERR_INVALID_EMAIL = MultiLang.GetResource("S_BERR_INVALID_EMAIL");

			S_ABOUT_TEXT = MultiLang.GetResource("S_ABOUT_TEXT");
			S_ABOUT_VERSION = MultiLang.GetResource("S_ABOUT_VERSION");
			S_ABOUT_DATE = MultiLang.GetResource("S_ABOUT_DATE");
			S_ABOUT_COPYRIGHT = MultiLang.GetResource("S_ABOUT_COPYRIGHT");
			S_ABOUT_WEBSITE = MultiLang.GetResource("S_ABOUT_WEBSITE");
			S_ABOUT_WARNING = MultiLang.GetResource("S_ABOUT_WARNING");
			S_ABOUT_BUTTON_OK = MultiLang.GetResource("S_ABOUT_BUTTON_OK");
			S_ABOUT_BUTTON_CREDITS = MultiLang.GetResource("S_ABOUT_BUTTON_CREDITS");
			S_ABOUT_BUTTON_ABOUT = MultiLang.GetResource("S_ABOUT_BUTTON_ABOUT");
			
			S_LANG_TEXT = MultiLang.GetResource("S_LANG_TEXT");
			S_LANG_BUTTON_OK = MultiLang.GetResource("S_LANG_BUTTON_OK");
			S_LANG_LINKLABEL_TRANSLATE = MultiLang.GetResource("S_LANG_LINKLABEL_TRANSLATE");

			S_NO_CONTACT = MultiLang.GetResource("S_NO_CONTACT");
			S_NO_SESSION = MultiLang.GetResource("S_NO_SESSION");
			S_MULTIPLE_USERS = MultiLang.GetResource("S_MULTIPLE_USERS");
			S_FORMAT_SESSION = MultiLang.GetResource("S_FORMAT_SESSION");
			S_FORMAT_DATETIME = MultiLang.GetResource("S_FORMAT_DATETIME");
		}
	}
}
