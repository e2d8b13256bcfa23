using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RenvaVanLib
{
	/// <summary>
	/// Holds the languages found in a language folder, one LangRes XML file each, and the current
	/// one. A language's code is its file name without extension.
	/// </summary>
	public static class MultiLang
	{
		private static List<string> codes = new List<string>();
		private static List<LangRes> languages = new List<LangRes>();
		private static Dictionary<string, string> macros = new Dictionary<string, string>();
		private static int curLanguage = -1;

		/// <summary>
		/// False until Initialize has found at least one language file.
		/// </summary>
		public static bool Initialized
		{
			get { return curLanguage != -1; }
		}

		public static int LanguageCount
		{
			get { return languages.Count; }
		}

		/// <summary>
		/// Index of the current language, -1 when none is loaded.
		/// </summary>
		public static int CurLanguage
		{
			get { return curLanguage; }
		}

		public static string GetDisplayName(int index)
		{
			return languages[index].EnglishName;
		}

		public static string GetLanguageCode(int index)
		{
			return codes[index];
		}

		/// <summary>
		/// Every later resource has each macro replaced by its value, e.g. "{N}" by a line break.
		/// </summary>
		public static void AddMacro(string macro, string value)
		{
			macros[macro] = value;
		}

		/// <summary>
		/// Loads the languages and chooses the one of the current UI culture's name, else of its
		/// two-letter name, else "en", else the first. Returns the chosen code, "" when the folder
		/// holds no language.
		/// </summary>
		public static string Initialize(string folder)
		{
			return Initialize(folder, CultureInfo.CurrentUICulture.Name);
		}

		/// <summary>
		/// Loads the languages and chooses the one of the given code; when it is missing, falls back
		/// as Initialize(folder) does.
		/// </summary>
		public static string Initialize(string folder, string code)
		{
			// Sorted by code, since folder listings come in no fixed order on every system.
			string[] files = CommUtils.SearchFiles(folder, "*.xml", false);
			string[] fileCodes = new string[files.Length];
			for (int i=0; i < files.Length; i++)
				fileCodes[i] = Path.GetFileNameWithoutExtension(files[i]);
			Array.Sort(fileCodes, files, StringComparer.OrdinalIgnoreCase);

			codes.Clear();
			languages.Clear();
			for (int i=0; i < files.Length; i++)
			{
				codes.Add(fileCodes[i]);
				languages.Add((LangRes)ObjectPersist.ReadConfig(typeof(LangRes), files[i]));
			}

			CultureInfo culture = CultureInfo.CurrentUICulture;
			string[] candidates = {code, culture.Name, culture.TwoLetterISOLanguageName, "en"};
			curLanguage = languages.Count > 0 ? 0 : -1;
			foreach (string candidate in candidates)
			{
				int index = codes.FindIndex(c => string.Equals(c, candidate, StringComparison.OrdinalIgnoreCase));
				if (index != -1)
				{
					curLanguage = index;
					break;
				}
			}
			return Initialized ? codes[curLanguage] : "";
		}

		/// <summary>
		/// The current language's resource of that name, with the macros replaced.
		/// </summary>
		/// <exception cref="ResNotFoundException">Thrown if resource of that name is not found.</exception>
		public static string GetResource(string resName)
		{
			string text = languages[curLanguage].GetResource(resName);
			foreach (KeyValuePair<string, string> macro in macros)
				text = text.Replace(macro.Key, macro.Value);
			return text;
		}

		/// <summary>
		/// Sets the Text of each control, nested ones included, from the resource named
		/// FORMNAME_CONTROLNAME in upper case; controls without one keep their text. With
		/// translateFormText, the form's own Text comes from the resource FORMNAME.
		/// </summary>
		public static void TranslateForm(Form form, bool translateFormText)
		{
			if (languages[curLanguage].Font != null)
				form.Font = languages[curLanguage].Font;
			string prefix = form.Name.ToUpper();
			if (translateFormText)
				TranslateControl(form, prefix);
			TranslateControls(form.Controls, prefix + "_");
		}

		private static void TranslateControls(Control.ControlCollection controls, string prefix)
		{
			foreach (Control control in controls)
			{
				TranslateControl(control, prefix + control.Name.ToUpper());
				TranslateControls(control.Controls, prefix);
			}
		}

		private static void TranslateControl(Control control, string resName)
		{
			try
			{
				control.Text = GetResource(resName);
			}
			catch (ResNotFoundException)
			{
			}
		}
	}
}
