/*
 * The main window finds chatlog XML files in the configured folders, lists the contacts they hold,
 * and shows the messages of one chosen session. Data flows from RefreshContacts to RefreshSessions
 * to RefreshChat. The contact combo box is filled from contacts by index, and the session combo
 * box from the filtered chatlog by index, so each box's SelectedIndex is used directly as an index
 * into its collection. Filter, selection and window state are read from Settings on load and
 * written back when filters are applied or reset, and when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace AnyChatlog
{
	public partial class FormMain : Form {

		/// <summary>
		/// Holds the list view's left edge from before the first hide, and -1 until then.
		/// ShowFilters is reached only through buttonShowFilters, which only HideFilters makes
		/// visible, so the value is set before it is read.
		/// </summary>
		private int originalLeft=-1; // workaround for Hide/Show Filters weirdness

		/// <summary>
		/// Holds the selected contact's sessions after filtering. RefreshSessions rebuilds it and
		/// RefreshChat reads from it by the session combo box index.
		/// </summary>
		private Chatlog chatlog=new Chatlog();
		/// <summary>
		/// Rebuilt from the chatlog files by RefreshContacts; item i of comboBoxContacts is
		/// contacts[i].
		/// </summary>
		private Contacts contacts=new Contacts();

		/// <summary>
		/// Indexes of the comboBoxDates items in their designer order; Settings.DateRange stores
		/// one of these.
		/// </summary>
		const int DATE_ALL_TIME=0;
		const int DATE_TODAY=1;
		const int DATE_YESTERDAY=2;
		const int DATE_LAST_7_DAYS=3;
		const int DATE_THIS_MONTH=4;
		const int DATE_LAST_MONTH=5;
		const int DATE_CUSTOM=6;

		public FormMain() {

			// Translate runs after InitializeComponent because it overwrites the texts the
			// designer sets.
			InitializeComponent();

			Text=RenvaVanLib.VerInfo.Name;

			Translate();
		}

		// ~

		private void Translate() {

			// When the language system is not initialized, the designer's English texts stay as
			// they are.
			if(!RenvaVanLib.MultiLang.Initialized) return;

			RenvaVanLib.MultiLang.TranslateForm(this,false);

			// translate date combobox
			comboBoxDates.Items[DATE_ALL_TIME]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_0");
			// Items are replaced by position, so the DATE_* constants must keep matching the item
			// order.
			comboBoxDates.Items[DATE_TODAY]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_1");
			comboBoxDates.Items[DATE_YESTERDAY]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_2");
			comboBoxDates.Items[DATE_LAST_7_DAYS]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_3");
			comboBoxDates.Items[DATE_THIS_MONTH]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_4");
			comboBoxDates.Items[DATE_LAST_MONTH]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_5");
			comboBoxDates.Items[DATE_CUSTOM]=RenvaVanLib.MultiLang.GetResource("FORMMAIN_COMBOBOXDATES_6");

			// translate chat list
			listViewLog.Columns[0].Text=RenvaVanLib.MultiLang.GetResource("FORMMAIN_LISTVIEWLOG_0");
			listViewLog.Columns[1].Text=RenvaVanLib.MultiLang.GetResource("FORMMAIN_LISTVIEWLOG_1");
			listViewLog.Columns[2].Text=RenvaVanLib.MultiLang.GetResource("FORMMAIN_LISTVIEWLOG_2");
			listViewLog.Columns[3].Text=RenvaVanLib.MultiLang.GetResource("FORMMAIN_LISTVIEWLOG_3");
		}

		private void FormMain_Load(object sender,EventArgs e) {
			// Settings go into the filter controls first, because RefreshSessions reads the date
			// pickers, match mode and limit from those controls.
			InitSettings();
			RefreshContacts();
			SelectComboBox(comboBoxContacts,Settings.SelectedContact); // if we don't do this here, it has not effect
			RefreshSessions();
			SelectComboBox(comboBoxSessions,Settings.SelectedSession); // if we don't do this here, it has not effect
			// Runs last because it uses the session selected just above.
			RefreshChat();
		}

		// ~

		private void InitSettings() {

			// date filters

			comboBoxDates.SelectedIndex=Settings.DateRange;
			// For preset ranges the pickers are already set by comboBoxDates_SelectedIndexChanged
			// when SelectedIndex is assigned; only a custom range needs its stored dates.
			if(Settings.DateRange==DATE_CUSTOM) {
				dateTimePickerStart.Value=Settings.DateStart; // this allows
				dateTimePickerEnd.Value=Settings.DateEnd; // for older dates
			}

			// keyword filters

			textBoxSearch.Text=Settings.KeywordSearchString;
			if(Settings.KeywordMatchAll) {
				radioButtonMatchAll.Checked=true;
			} else {
				radioButtonMatchAny.Checked=true;
			}

			// session limit filter

			if(Settings.LimitValue==int.MaxValue) {
				// LimitValue uses the ComputeLimit encoding: int.MaxValue for all sessions, a
				// positive N for the earliest N, and a negative -N for the latest N, so -5 checks
				// Latest and shows 5.
				radioButtonSessionAll.Checked=true;
			} else if(Settings.LimitValue>0) {
				radioButtonSessionEarliest.Checked=true;
				numericUpDownEarliest.Value=Settings.LimitValue;
			} else {
				radioButtonSessionLatest.Checked=true;
				numericUpDownLatest.Value=-Settings.LimitValue;
			}

			// window position & state

			if(!Settings.FirstRun) {
				// On first run this block is skipped, so the designer size, CenterScreen start
				// position and default column widths apply.
				Top=Settings.WindowTop;
				Left=Settings.WindowLeft;
				Width=Settings.WindowWidth;
				Height=Settings.WindowHeight;
				if(Settings.MaxState) {
					WindowState=FormWindowState.Maximized;
				}
				// Runs after the stored width is applied, so the delta is added to the restored
				// width.
				if(Settings.FiltersHidden) {
					HideFilters();
				}

				// column width

				listViewLog.Columns[0].Width=Settings.Col0Width;
				listViewLog.Columns[1].Width=Settings.Col1Width;
				listViewLog.Columns[2].Width=Settings.Col2Width;
				listViewLog.Columns[3].Width=Settings.Col3Width;
			}
		}

		// ~

		private void HideFilters() {

			// save first

			if(originalLeft==-1) {
				// Captured once, so ShowFilters can always return to the designer's left edge.
				originalLeft=listViewLog.Left;
			}

			// resize

			int delta=listViewLog.Left-groupBoxDate.Left;
			listViewLog.Left=groupBoxDate.Left;
			listViewLog.Width+=delta;
			buttonShowFilters.Visible=true;
			buttonHideFilters.Visible=false;
		}

		private void ShowFilters() {

			// restore first

			int delta=originalLeft-listViewLog.Left;
			listViewLog.Left=originalLeft;
			listViewLog.Width-=delta;
			buttonShowFilters.Visible=false;
			buttonHideFilters.Visible=true;
		}

		private void buttonHideFilters_Click(object sender, EventArgs e) {
			HideFilters();
		}

		private void buttonShowFilters_Click(object sender, EventArgs e) {
			ShowFilters();
		}

		private void numericUpDownEarliest_ValueChanged(object sender,EventArgs e) {
			// Editing a count also selects its option, so the user does not have to click both.
			radioButtonSessionEarliest.Checked=true;
		}

		private void numericUpDownLatest_ValueChanged(object sender,EventArgs e) {
			radioButtonSessionLatest.Checked=true;
		}

		private void comboBoxDates_SelectedIndexChanged(object sender,EventArgs e) {

			int year,month,day;

			// DATE_CUSTOM has no case: the pickers keep their values and are enabled below.
			switch(comboBoxDates.SelectedIndex) {

				case DATE_ALL_TIME:
					// Far-off fixed bounds stand for an unlimited range.
					dateTimePickerStart.Value=new DateTime(1900,1,1);
					dateTimePickerEnd.Value=new DateTime(2100,12,31);
					break;

				case DATE_TODAY:
					dateTimePickerStart.Value=DateTime.Today;
					dateTimePickerEnd.Value=dateTimePickerStart.Value;
					break;

				case DATE_YESTERDAY:
					dateTimePickerStart.Value=DateTime.Today.AddDays(-1);
					dateTimePickerEnd.Value=dateTimePickerStart.Value;
					break;

				case DATE_LAST_7_DAYS:
					// Going back six days keeps today in range, so seven days are shown; on the
					// 10th the range is the 4th to the 10th.
					dateTimePickerStart.Value=DateTime.Today.AddDays(-6);
					dateTimePickerEnd.Value=DateTime.Today;
					break;

				case DATE_THIS_MONTH:
					year=DateTime.Today.Year;
					month=DateTime.Today.Month;
					day=DateTime.DaysInMonth(year,month);
					dateTimePickerStart.Value=new DateTime(year,month,1);
					dateTimePickerEnd.Value=new DateTime(year,month,day);
					break;

				case DATE_LAST_MONTH:
					year=DateTime.Today.Year;
					month=DateTime.Today.Month;
					// January rolls back to December of the previous year; DaysInMonth then gives
					// that month's last day, for example 31.
					if(month==1) {
						year--; month=12;
					} else {
						month--;
					}
					day=DateTime.DaysInMonth(year,month);
					dateTimePickerStart.Value=new DateTime(year,month,1);
					dateTimePickerEnd.Value=new DateTime(year,month,day);
					break;
			}

			if(comboBoxDates.SelectedIndex==DATE_CUSTOM) {
				dateTimePickerStart.Enabled=true;
				dateTimePickerEnd.Enabled=true;
			} else {
				dateTimePickerStart.Enabled=false;
				dateTimePickerEnd.Enabled=false;
			}
		}

		// ~

		private void DisableComboBox(ComboBox box,string disableText) {
			// The only item is the placeholder, and it is selected so the disabled box shows that
			// text.
			box.Items.Clear();
			box.Items.Add(disableText);
			box.SelectedIndex=0;
			box.Enabled=false;
		}

		private void EnableComboBox(ComboBox box) {
			box.Enabled=true;
			box.Items.Clear();
		}

		/// <summary>
		/// Matches an item by its text, ignoring case. A null or unmatched text falls back to the
		/// first item, and an empty box is left without a selection.
		/// </summary>
		private void SelectComboBox(ComboBox box,string text) {

			if(text==null) {
				if(box.Items.Count>0) {
					box.SelectedIndex=0;
				}
				return;
			}

			for(int i=0;i<box.Items.Count;i++) {
				string item=(string)box.Items[i];
				if(item.ToLower()==text.ToLower()) {
					box.SelectedIndex=i;
					return;
				}
			}

			if(box.Items.Count>0) {
				box.SelectedIndex=0;
			}
		}

		// ~

		private int ComputeLimit() {

			// Folds the three limit options into one int. For example, Latest with 20 gives -20
			// and Earliest with 20 gives 20; SaveFilters stores this value and InitSettings
			// decodes it.
			int limit;

			if(radioButtonSessionAll.Checked) {
				limit=int.MaxValue;
			} else if(radioButtonSessionEarliest.Checked) {
				limit=(int)numericUpDownEarliest.Value;
			} else {
				limit=-(int)numericUpDownLatest.Value;
			}

			return limit;
		}

		// ~

		private void RefreshContacts() {

			// Every XML file found in every configured folder is passed to contacts.Add, and the
			// box is then filled in the same order as contacts.
			contacts.Clear();
			List<string> files=new List<string>();
			foreach(string folder in Settings.ChatlogFolders) {
				files.AddRange(RenvaVanLib.CommUtils.SearchFiles(folder,"*.xml",false));
			}
			foreach(string file in files) {
				contacts.Add(file);
			}

			if(contacts.Count==0) {
				DisableComboBox(comboBoxContacts,StringRes.S_NO_CONTACT);
				return;
			}

			// store
			string contact=(string)comboBoxContacts.SelectedItem;

			// The previous selection is read before EnableComboBox clears the items, so it can be
			// restored by its text afterwards.
			EnableComboBox(comboBoxContacts);
			for(int i=0;i<contacts.Count;i++) {
				comboBoxContacts.Items.Add(contacts[i].Email);
			}

			// restore
			SelectComboBox(comboBoxContacts,contact);
		}

		private void RefreshSessions() {

			chatlog.Clear();
			if(contacts.Count==0) {
				DisableComboBox(comboBoxSessions,StringRes.S_NO_SESSION);
				return;
			}

			// A non-zero contacts count means RefreshContacts filled the box and selected an item,
			// so SelectedIndex is a valid index here.
			Contact contact=contacts[comboBoxContacts.SelectedIndex];
			for(int i=0;i<contact.FilesCount;i++) {
				try {
					// A file that fails to load is skipped, so the rest of the contact's sessions
					// still load.
					chatlog.AddFromFile(contact.GetFile(i));
				} catch(Exception) {
					// ignore failed chatlogs
				}
			}

			// The time part is dropped, so ranges compare whole days.
			chatlog.SetDateFilter(dateTimePickerStart.Value.Date,dateTimePickerEnd.Value.Date);
			// Keywords come from Settings, not the text box, so typed text takes effect only after
			// SaveFilters stores it.
			chatlog.SetKeywordFilter(AppUtils.SplitKeywords(Settings.KeywordSearchString),radioButtonMatchAll.Checked);
			chatlog.SetLimitFilter(ComputeLimit());
			chatlog.Update(); // must _always_ do this after setting filters

			// Checked after Update, because the filters can leave no session even when files
			// loaded.
			if(chatlog.Count==0) {
				DisableComboBox(comboBoxSessions,StringRes.S_NO_SESSION);
				return;
			}

			// store
			string session=(string)comboBoxSessions.SelectedItem;

			// Session labels are the start times formatted with S_FORMAT_SESSION, which is also
			// how the stored selection is matched when the box is rebuilt.
			EnableComboBox(comboBoxSessions);

			foreach(Session s in chatlog) {
				comboBoxSessions.Items.Add(string.Format(StringRes.S_FORMAT_SESSION,s.Start));
			}

			// restore
			SelectComboBox(comboBoxSessions,session);
		}

		private void RefreshChat() {

			listViewLog.Items.Clear();

			if(chatlog.Count==0) {
				return; // no session available
			}

			// The combo box items were added in chatlog order, so the selected index picks the
			// matching session.
			Session session=chatlog[comboBoxSessions.SelectedIndex];

			Color backColor1=Color.FromArgb(230,255,230);
			Color backColor2=Color.FromArgb(255,255,230);
			Color backColorFilter=Color.FromArgb(200,200,255);

			Color backColor=backColor1;

			Msg lastMsg=null;
			foreach(Msg msg in session) {

				string to;
				// Any recipient count other than one, zero included, shows the multiple-users
				// text.
				if(msg.To.Count==1) {
					to=msg.To[0];
				} else {
					to=StringRes.S_MULTIPLE_USERS;
				}

				ListViewItem item=new ListViewItem();
				item.Text=string.Format(StringRes.S_FORMAT_DATETIME,msg.DateTime);
				item.SubItems.Add(msg.From);
				item.SubItems.Add(to);
				item.SubItems.Add(msg.Text);

				// The background switches only when the sender changes. Senders A, A, B, A give
				// color 1, 1, 2, 1.
				if(lastMsg!=null) {
					if(!msg.HasSameSender(lastMsg)) {
						if(backColor==backColor1) {
							backColor=backColor2;
						} else {
							backColor=backColor1;
						}
					}
				}

				// The highlight replaces the row's color but does not change backColor, so the
				// sender-based alternation carries on after a highlighted row.
				if(msg.HasAnyKeyword(AppUtils.SplitKeywords(Settings.KeywordSearchString))) {
					item.BackColor=backColorFilter;
				} else {
					item.BackColor=backColor;
				}

				listViewLog.Items.Add(item);
				lastMsg=msg;
			}
		}

		// ~

		private void RefreshAll() {
			// The order matters: sessions read the selected contact, and the chat reads the
			// selected session.
			RefreshContacts();
			RefreshSessions();
			RefreshChat();
		}

		// ~

		private void buttonFolders_Click(object sender, EventArgs e) {

			FormFolders form=new FormFolders();
			// Refreshes only when Execute returns true.
			if(form.Execute()) {
				RefreshAll();
			}
		}

		private void buttonRefresh_Click(object sender, EventArgs e) {
			RefreshAll();
		}

		private void comboBoxSessions_SelectionChangeCommitted(object sender, EventArgs e) {
			RefreshChat();
		}

		private void comboBoxContacts_SelectionChangeCommitted(object sender, EventArgs e) {
			// A new contact means a new chatlog, so the sessions are rebuilt before the chat.
			RefreshSessions();
			RefreshChat();
		}

		private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {

			// store state

			Settings.SelectedContact=(string)comboBoxContacts.SelectedItem;
			Settings.SelectedSession=(string)comboBoxSessions.SelectedItem;

			// store position

			Settings.MaxState=WindowState==FormWindowState.Maximized;
			// Leaving the maximized state first means the bounds stored below are the normal
			// window's; the maximized flag is applied again on load.
			if(Settings.MaxState) {
				WindowState=FormWindowState.Normal;
			}
			Settings.WindowHeight=Height;
			Settings.WindowWidth=Width;
			Settings.WindowLeft=Left;
			Settings.WindowTop=Top;

			// remember hide filters

			Settings.FiltersHidden=buttonShowFilters.Visible;

			// column width

			Settings.Col0Width=listViewLog.Columns[0].Width;
			Settings.Col1Width=listViewLog.Columns[1].Width;
			Settings.Col2Width=listViewLog.Columns[2].Width;
			Settings.Col3Width=listViewLog.Columns[3].Width;

		}

		private void SaveFilters() {

			// Must run before RefreshSessions, which reads the keyword string from Settings.
			Settings.DateRange=comboBoxDates.SelectedIndex;
			Settings.DateStart=dateTimePickerStart.Value;
			Settings.DateEnd=dateTimePickerEnd.Value;

			Settings.KeywordSearchString=textBoxSearch.Text;
			Settings.KeywordMatchAll=radioButtonMatchAll.Checked;

			Settings.LimitValue=ComputeLimit();
		}

		private void buttonApplyFilters_Click(object sender, EventArgs e) {
			SaveFilters();
			RefreshSessions();
			RefreshChat();
		}

		private void buttonResetFilters_Click(object sender, EventArgs e) {
			// This fires comboBoxDates_SelectedIndexChanged, which sets and disables the pickers
			// before SaveFilters stores them.
			comboBoxDates.SelectedIndex=DATE_ALL_TIME;
			textBoxSearch.Text="";
			radioButtonMatchAll.Checked=true;
			radioButtonSessionAll.Checked=true;
			SaveFilters();
			RefreshSessions();
			RefreshChat();
		}

		// ~

		private void buttonUpdate_Click(object sender, EventArgs e) {

			// The finally block restores the cursor even when the check throws.
			Cursor=Cursors.WaitCursor;

			try {
				RenvaVanLib.ProductInfo online=RenvaVanLib.UpdateChecker.Check(RenvaVanLib.VerInfo.Version,"http://www.chatlogtools.example/update/anychatlog.xml");
				// A null result is reported as no new version. Otherwise the user is asked whether
				// to open the download page.
				if(online==null) {
					RenvaVanLib.MsgBox.Info(StringRes.S_INFO_NO_NEW_VERSION);
				} else {
					if(RenvaVanLib.MsgBox.Query(StringRes.S_INFO_NEW_VERSION,online.Version,online.Date)) {
						RenvaVanLib.CommUtils.OpenWebPage("http://www.chatlogtools.example/anychatlog.php");
					}
				}
			} catch(Exception ex) {
				RenvaVanLib.MsgBox.Error(ex.Message);
			} finally {
				Cursor=Cursors.Default;
			}

		}

		private void buttonLanguage_Click(object sender, EventArgs e) {

			RenvaVanLib.LangBox form=new RenvaVanLib.LangBox();
			form.Translate(
				StringRes.S_LANG_TEXT,
				StringRes.S_LANG_BUTTON_OK,
				StringRes.S_LANG_LINKLABEL_TRANSLATE
			);
			form.HelpTranslateURL="http://www.chatlogtools.example/translate.php";
			for(int i=0;i<RenvaVanLib.MultiLang.LanguageCount;i++) {
				form.AddLanguageDisplayName(RenvaVanLib.MultiLang.GetDisplayName(i));
			}
			form.SelectedLanguage=RenvaVanLib.MultiLang.CurLanguage;
			if(form.ShowDialog()==DialogResult.OK) {
				// Only the language code is stored; this form is not translated again here.
				Settings.LanguageCode=RenvaVanLib.MultiLang.GetLanguageCode(form.SelectedLanguage);
				RenvaVanLib.MsgBox.Info(StringRes.S_INFO_LANGUAGE_CHANGED);
			}
		}

		private void buttonAbout_Click(object sender, EventArgs e) {

			RenvaVanLib.AboutBox form=new RenvaVanLib.AboutBox();
			form.Translate(
				StringRes.S_ABOUT_TEXT,
				StringRes.S_ABOUT_VERSION,
				StringRes.S_ABOUT_DATE,
				StringRes.S_ABOUT_COPYRIGHT,
				StringRes.S_ABOUT_WEBSITE,
				StringRes.S_ABOUT_WARNING,
				StringRes.S_ABOUT_BUTTON_OK,
				StringRes.S_ABOUT_BUTTON_CREDITS,
				StringRes.S_ABOUT_BUTTON_ABOUT
			);
			form.FillCredits(
				AppUtils.CREDITS
			);
			form.Version=RenvaVanLib.VerInfo.Version;
			form.Date=RenvaVanLib.VerInfo.Date;
			form.Copyright=RenvaVanLib.VerInfo.Copyright;
			form.WebsiteText="http://www.chatlogtools.example/";
			form.WebsiteURL="http://www.chatlogtools.example/";
			form.DonationURL="http://www.chatlogtools.example/donate.php";
			// The dialog is modal, so the handler returns only after it closes.
			form.Logo=Properties.Resources.BMP_LOGO;
			form.ShowDialog();
		}

		private void buttonWebsite_Click(object sender, EventArgs e) {
			RenvaVanLib.CommUtils.OpenWebPage("http://www.chatlogtools.example/");
		}

		private void buttonHelp_Click(object sender, EventArgs e) {
			RenvaVanLib.CommUtils.OpenWebPage("http://www.chatlogtools.example/emanual/anychatlog/index.htm");
		}

		private void FormMain_Shown(object sender, EventArgs e) {

			// This runs in Shown rather than Load so the main window is visible behind the
			// first-run message and the folder dialog.
			if(Settings.FirstRun) {
				RenvaVanLib.MsgBox.Info(StringRes.S_INFO_FIRST_RUN);
				FormFolders form=new FormFolders();
				if(form.Execute()) {
					RefreshAll();
				}
			}
		}

		private void pictureBoxDonation_Click(object sender, EventArgs e) {
			RenvaVanLib.CommUtils.OpenWebPage("http://www.chatlogtools.example/donate.php");
		}

	}
}
