/*
 * Tests the main window: restoring and storing its settings, grouping chatlog files into contacts
 * and sessions, the chat rows and their colours, and the filter panel. AnnAndBob writes files for
 * two addresses, plus a truncated archive. Select sets a combo item and then calls the private
 * SelectionChangeCommitted handler, so the window reacts as it would to a user's choice. Message
 * times are written as UTC, so every session label and time is built from the local equivalent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnyChatlog;
using RenvaVanLib;
using Xunit;

public class MainWindowTests
{
	/// <summary>
	/// Returns a folder of test chatlogs for two addresses.
	/// </summary>
	static string AnnAndBob()
	{
		string dir = TestApp.TempDir();
		TestApp.WriteLog(dir, "ann@hotmail.com", "",
			TestApp.Message(1, "2026-03-01T10:00:00", "Ann", "hi", "Bob"),
			TestApp.Message(1, "2026-03-01T10:01:00", "Ann", "tea?", "Bob"),
			TestApp.Message(1, "2026-03-01T10:02:00", "Bob", "yes", "Ann"),
			TestApp.Message(1, "2026-03-01T10:03:00", "Ann", "all", "Bob", "Cat"));
		// The second file's address differs from the first only in case, so both files must join
		// one contact.
		TestApp.WriteLog(dir, "Ann@hotmail.com", " - archive",
			TestApp.Message(2, "2026-03-05T10:00:00", "Ann", "later", "Bob"));
		TestApp.WriteLog(dir, "bob@msn.com", "",
			TestApp.Message(7, "2026-03-02T10:00:00", "Bob", "from bob", "Ann"));
		// A truncated archive for the second address must be skipped without losing that contact's
		// readable file.
		File.WriteAllText(Path.Combine(dir, "bob" + WindowsLive.EmailToID("bob@msn.com") + " - archive.xml"), "<Log><Message");
		return dir;
	}

	static string Session(int day, int hour)
	{
		// Builds the label the sessions combo shows for a session starting at the given UTC day
		// and hour.
		return string.Format(StringRes.S_FORMAT_SESSION, new DateTime(2026, 3, day, hour, 0, 0, DateTimeKind.Utc).ToLocalTime());
	}

	static ComboBox Combo(FormMain form, string name)
	{
		return TestApp.Get<ComboBox>(form, name);
	}

	static object[] Items(FormMain form, string combo)
	{
		return Combo(form, combo).Items.Cast<object>().ToArray();
	}

	/// <summary>
	/// Chooses the item as a user does; addresses are compared in any case.
	/// </summary>
	static void Select(FormMain form, string combo, string text)
	{
		ComboBox box = Combo(form, combo);
		// FindIndex gives -1 when no item matches, which clears the selection before the handler
		// runs.
		box.SelectedIndex = Array.FindIndex(Items(form, combo), item => string.Equals((string)item, text, StringComparison.OrdinalIgnoreCase));
		TestApp.Call(form, combo + "_SelectionChangeCommitted");
	}

	[Fact]
	public void MainWindowRestoresAndStoresItsSettings()
	{
		string file = Path.Combine(TestApp.TempDir(), "settings.xml");
		TestApp.LoadSettings(AnnAndBob());
		// These values are saved, reset to defaults and loaded again, so the window reads them
		// back through the file.
		Settings.WindowWidth = 800;
		Settings.WindowHeight = 560;
		Settings.Col0Width = 90;
		Settings.FiltersHidden = true;
		Settings.LimitValue = -3;
		Settings.KeywordMatchAll = false;
		Settings.SelectedContact = "bob@msn.com";
		Settings.Save(file);
		Settings.LoadDefault();
		Settings.Load(file);

		FormMain form = TestApp.OpenMain();
		Assert.Equal(VerInfo.Name, form.Text);
		Assert.Equal(new Size(800, 560), form.Size);
		Assert.Equal(90, TestApp.Get<ListView>(form, "listViewLog").Columns[0].Width);
		Assert.True(TestApp.Get<Button>(form, "buttonShowFilters").Visible);
		Assert.True(TestApp.Get<RadioButton>(form, "radioButtonSessionLatest").Checked);
		// A LimitValue of -3 restores as "latest" with 3. FiltersHidden makes the button that
		// reopens the filters visible.
		Assert.Equal(3, TestApp.Get<NumericUpDown>(form, "numericUpDownLatest").Value);
		Assert.True(TestApp.Get<RadioButton>(form, "radioButtonMatchAny").Checked);
		Assert.Equal("bob@msn.com", Combo(form, "comboBoxContacts").SelectedItem);

		TestApp.Call(form, "buttonShowFilters_Click");
		Select(form, "comboBoxContacts", "ann@hotmail.com");
		Select(form, "comboBoxSessions", Session(1, 10));
		// The new width and the changed selections must reach Settings by the time the form
		// closes.
		form.Width = 820;
		form.Close();
		Settings.Save(file);
		Settings.LoadDefault();
		Settings.Load(file);

		Assert.False(Settings.FiltersHidden);
		Assert.Equal(820, Settings.WindowWidth);
		// Compared ignoring case, since the contact may carry either spelling of the address.
		Assert.Equal("ann@hotmail.com", Settings.SelectedContact, true);
		Assert.Equal(Session(1, 10), Settings.SelectedSession);
	}

	[Fact]
	public void MissingSettingsFallBackToDefaults()
	{
		TestApp.LoadSettings("somewhere");
		// With no settings file to read, AppUtils.LoadSettings replaces the values set just before
		// with defaults: first run and no folders.
		AppUtils.LoadSettings();
		Assert.True(Settings.FirstRun);
		Assert.Empty(Settings.ChatlogFolders);

		string file = Path.Combine(TestApp.TempDir(), "settings.xml");
		// A file holding only one setting keeps the defaults for the rest, such as the empty
		// folder list.
		File.WriteAllText(file, "<UserSettings><firstRun>false</firstRun></UserSettings>");
		Settings.Load(file);
		Assert.False(Settings.FirstRun);
		Assert.Empty(Settings.ChatlogFolders);
	}

	[Fact]
	public void ContactsGroupFilesByAddressAndSessionsSkipUnreadableFiles()
	{
		TestApp.LoadSettings(AnnAndBob());
		FormMain form = TestApp.OpenMain();

		// Contact order and case are not fixed, so addresses are lower-cased and sorted before
		// comparing.
		Assert.Equal(new[] { "ann@hotmail.com", "bob@msn.com" }, Items(form, "comboBoxContacts").Select(item => ((string)item).ToLower()).OrderBy(item => item));
		Select(form, "comboBoxContacts", "bob@msn.com");
		// The second address lists only the session from its readable file. The first address
		// lists its two sessions, newest first.
		Assert.Equal(new object[] { Session(2, 10) }, Items(form, "comboBoxSessions"));
		Select(form, "comboBoxContacts", "ann@hotmail.com");
		Assert.Equal(new object[] { Session(5, 10), Session(1, 10) }, Items(form, "comboBoxSessions"));
		form.Close();

		TestApp.LoadSettings(TestApp.TempDir());
		form = TestApp.OpenMain();
		// With no chatlog files, the contacts combo is disabled and both combos show placeholder
		// items.
		Assert.False(Combo(form, "comboBoxContacts").Enabled);
		Assert.Equal(new object[] { StringRes.S_NO_CONTACT }, Items(form, "comboBoxContacts"));
		Assert.Equal(new object[] { StringRes.S_NO_SESSION }, Items(form, "comboBoxSessions"));
		form.Close();
	}

	[Fact]
	public void ChatViewShowsTheSessionWithSenderColoursAndKeywordRows()
	{
		TestApp.LoadSettings(AnnAndBob());
		// The keyword is set before the window opens, so only the first day's session passes the
		// filter.
		Settings.KeywordSearchString = "tea";
		FormMain form = TestApp.OpenMain();
		Select(form, "comboBoxContacts", "ann@hotmail.com");
		ListView.ListViewItemCollection rows = TestApp.Get<ListView>(form, "listViewLog").Items;

		// All four messages of the session show, not only the one containing the keyword.
		Assert.Equal(4, rows.Count);
		Assert.Equal(string.Format(StringRes.S_FORMAT_DATETIME, new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc).ToLocalTime()), rows[0].Text);
		Assert.Equal(new[] { "Ann", "Bob", "hi" }, new[] { rows[0].SubItems[1].Text, rows[0].SubItems[2].Text, rows[0].SubItems[3].Text });
		// The last message goes to two recipients, so the To column shows the multiple-users text.
		Assert.Equal(StringRes.S_MULTIPLE_USERS, rows[3].SubItems[2].Text);
		// Rows from the first sender share one colour and rows from the other sender get a second
		// colour. The row containing the keyword takes a third colour instead of its sender's.
		Assert.Equal(Color.FromArgb(230, 255, 230), rows[0].BackColor);
		Assert.Equal(Color.FromArgb(200, 200, 255), rows[1].BackColor);
		Assert.Equal(Color.FromArgb(255, 255, 230), rows[2].BackColor);
		Assert.Equal(Color.FromArgb(230, 255, 230), rows[3].BackColor);
		form.Close();
	}

	[Fact]
	public void FiltersApplyAndReset()
	{
		TestApp.LoadSettings(AnnAndBob());
		FormMain form = TestApp.OpenMain();
		Select(form, "comboBoxContacts", "ann@hotmail.com");

		// Apply narrows the sessions and stores the search text in Settings; reset restores both
		// sessions and clears the text.
		TestApp.Get<TextBox>(form, "textBoxSearch").Text = "later";
		TestApp.Call(form, "buttonApplyFilters_Click");
		Assert.Equal(new object[] { Session(5, 10) }, Items(form, "comboBoxSessions"));
		Assert.Equal("later", Settings.KeywordSearchString);

		TestApp.Call(form, "buttonResetFilters_Click");
		Assert.Equal(new object[] { Session(5, 10), Session(1, 10) }, Items(form, "comboBoxSessions"));
		Assert.Equal("", Settings.KeywordSearchString);

		// Earliest 1 keeps only the oldest session and stores a positive LimitValue.
		TestApp.Get<NumericUpDown>(form, "numericUpDownEarliest").Value = 1;
		TestApp.Call(form, "buttonApplyFilters_Click");
		Assert.Equal(new object[] { Session(1, 10) }, Items(form, "comboBoxSessions"));
		Assert.Equal(1, Settings.LimitValue);

		TestApp.Call(form, "buttonResetFilters_Click");
		// With date item 6 and a start on the fourth day, only the later session remains.
		Combo(form, "comboBoxDates").SelectedIndex = 6;
		TestApp.Get<DateTimePicker>(form, "dateTimePickerStart").Value = new DateTime(2026, 3, 4);
		TestApp.Call(form, "buttonApplyFilters_Click");
		Assert.Equal(new object[] { Session(5, 10) }, Items(form, "comboBoxSessions"));

		// Choosing item 2 moves the end picker to yesterday. The range it gives holds neither test
		// session, so only the placeholder remains.
		Combo(form, "comboBoxDates").SelectedIndex = 2;
		Assert.Equal(DateTime.Today.AddDays(-1), TestApp.Get<DateTimePicker>(form, "dateTimePickerEnd").Value.Date);
		TestApp.Call(form, "buttonApplyFilters_Click");
		Assert.Equal(new object[] { StringRes.S_NO_SESSION }, Items(form, "comboBoxSessions"));
		form.Close();
	}
}
