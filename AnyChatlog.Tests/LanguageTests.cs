/*
 * Tests how MultiLang picks a language, looks up resources with macros replaced, and translates
 * forms and dialogs. Choose and the form test point MultiLang at a temporary folder of generated
 * language files. Both restore the English resources from the test output afterwards, because
 * every test shares that library state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AnyChatlog;
using RenvaVanLib;
using Xunit;

public class LanguageTests
{
	/// <summary>
	/// resources holds each key at an even position and its value at the next odd position.
	/// </summary>
	static void WriteLanguage(string dir, string code, params string[] resources)
	{
		string xml = "<LanguageResource><englishName>" + code + " language</englishName>";
		for (int i = 0; i < resources.Length; i += 2)
			xml += "<resources key=\"" + resources[i] + "\" value=\"" + resources[i + 1] + "\" />";
		File.WriteAllText(Path.Combine(dir, code + ".xml"), xml + "</LanguageResource>");
	}

	static string Choose(string dir, string culture, string code)
	{
		// Sets the UI culture so that, with a null code, Initialize picks the language from that
		// culture; the code it returns is the one it chose.
		CultureInfo before = Thread.CurrentThread.CurrentUICulture;
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
		try
		{
			// A null code takes the overload without a code, the path used on first run.
			return code == null ? MultiLang.Initialize(dir) : MultiLang.Initialize(dir, code);
		}
		finally
		{
			Thread.CurrentThread.CurrentUICulture = before;
			MultiLang.Initialize(TestApp.LangDir, "en");
		}
	}

	[Fact]
	public void FirstRunChoosesTheUiLanguageAndUnknownCodesFallBack()
	{
		string dir = TestApp.TempDir();
		WriteLanguage(dir, "fr-FR");
		WriteLanguage(dir, "de");

		// An exact culture file wins, and a regional culture falls back to its neutral file. With
		// no English file present, an unmatched culture still yields de. A given code matches a
		// file name in any case.
		Assert.Equal("fr-FR", Choose(dir, "fr-FR", null));
		Assert.Equal("de", Choose(dir, "de-AT", null));
		Assert.Equal("de", Choose(dir, "ja-JP", null));
		Assert.Equal("fr-FR", Choose(dir, "de-AT", "fr-fr"));

		WriteLanguage(dir, "en");
		// Once an English file exists, an unknown code falls back to English. A folder with no
		// language files yields an empty code.
		Assert.Equal("en", Choose(dir, "ja-JP", "xx"));
		Assert.Equal("", Choose(TestApp.TempDir(), "en-US", null));
	}

	[Fact]
	public void ResourcesHaveTheirMacrosReplaced()
	{
		// {APP} becomes the product name and {N} a newline, as registered in TestApp. Keys are
		// found in any case, and an unknown key throws ResNotFoundException.
		Assert.Equal("You must restart " + VerInfo.Name + " to change to the new language.", MultiLang.GetResource("s_info_language_changed"));
		Assert.Contains("\n\n", MultiLang.GetResource("S_INFO_FIRST_RUN"));
		Assert.Equal(MultiLang.GetResource("S_INFO_FIRST_RUN"), StringRes.S_INFO_FIRST_RUN);
		Assert.Throws<ResNotFoundException>(() => MultiLang.GetResource("S_NOT_THERE"));
	}

	[Fact]
	public void FormsTakeTheChosenLanguage()
	{
		string dir = TestApp.TempDir();
		List<string> resources = new List<string> { "FORMMAIN_BUTTONABOUT", "Über", "FORMMAIN_LABELSTART", "Anfang{N}",
			"FORMMAIN", "Hauptfenster", "FORMFOLDERS", "Ordner von {APP}" };
		// Adds entries for seven date items and four log columns, so the German file covers those
		// lists.
		for (int i = 0; i < 7; i++)
			resources.AddRange(new[] { "FORMMAIN_COMBOBOXDATES_" + i, "Datum " + i });
		for (int i = 0; i < 4; i++)
			resources.AddRange(new[] { "FORMMAIN_LISTVIEWLOG_" + i, "Spalte " + i });
		WriteLanguage(dir, "de", resources.ToArray());
		MultiLang.Initialize(dir, "de");
		try
		{
			TestApp.LoadSettings();
			FormMain form = new FormMain();
			Assert.Equal("Über", TestApp.Get<Button>(form, "buttonAbout").Text);
			Assert.Equal("Anfang\n", TestApp.Get<Label>(form, "labelStart").Text);
			// labelEnd has no entry in the file, so it keeps its designer text. The main form's
			// title stays the product name even though the file has a FORMMAIN entry.
			Assert.Equal("End", TestApp.Get<Label>(form, "labelEnd").Text);
			Assert.Equal(VerInfo.Name, form.Text);
			Assert.Equal("Datum 1", TestApp.Get<ComboBox>(form, "comboBoxDates").Items[1]);
			Assert.Equal("Spalte 3", TestApp.Get<ListView>(form, "listViewLog").Columns[3].Text);
			Assert.Equal("Ordner von " + VerInfo.Name, new FormFolders().Text);
		}
		finally
		{
			MultiLang.Initialize(TestApp.LangDir, "en");
		}
	}

	[Fact]
	public void LanguagesDialogStoresTheChosenCode()
	{
		TestApp.LoadSettings();
		FormMain form = TestApp.OpenMain();
		int listed = -1;
		// The language box is accepted with its current selection, and every other box is closed.
		// The stored code stays English because the current language was chosen.
		var titles = TestApp.WithModals(delegate { TestApp.Call(form, "buttonLanguage_Click"); }, delegate(Form box)
		{
			if (box is LangBox)
			{
				listed = ((LangBox)box).SelectedLanguage;
				box.DialogResult = DialogResult.OK;
			}
			else
			{
				box.Close();
			}
		});
		form.Close();

		Assert.Equal(new[] { StringRes.S_LANG_TEXT, StringRes.S_TITLE_INFO }, titles);
		Assert.Equal(MultiLang.CurLanguage, listed);
		Assert.Equal("en", Settings.LanguageCode);
	}
}
