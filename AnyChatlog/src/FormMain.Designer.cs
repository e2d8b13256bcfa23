namespace AnyChatlog
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.comboBoxSessions = new System.Windows.Forms.ComboBox();
			this.labelContacts = new System.Windows.Forms.Label();
			this.comboBoxContacts = new System.Windows.Forms.ComboBox();
			this.groupBoxDate = new System.Windows.Forms.GroupBox();
			this.labelEnd = new System.Windows.Forms.Label();
			this.labelStart = new System.Windows.Forms.Label();
			this.comboBoxDates = new System.Windows.Forms.ComboBox();
			this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.listViewLog = new System.Windows.Forms.ListView();
			this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.buttonHideFilters = new System.Windows.Forms.Button();
			this.groupBoxLimit = new System.Windows.Forms.GroupBox();
			this.numericUpDownLatest = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEarliest = new System.Windows.Forms.NumericUpDown();
			this.radioButtonSessionLatest = new System.Windows.Forms.RadioButton();
			this.radioButtonSessionEarliest = new System.Windows.Forms.RadioButton();
			this.radioButtonSessionAll = new System.Windows.Forms.RadioButton();
			this.groupBoxKeyword = new System.Windows.Forms.GroupBox();
			this.textBoxSearch = new System.Windows.Forms.TextBox();
			this.radioButtonMatchAny = new System.Windows.Forms.RadioButton();
			this.radioButtonMatchAll = new System.Windows.Forms.RadioButton();
			this.buttonApplyFilters = new System.Windows.Forms.Button();
			this.buttonExport = new System.Windows.Forms.Button();
			this.buttonLanguage = new System.Windows.Forms.Button();
			this.buttonAbout = new System.Windows.Forms.Button();
			this.buttonWebsite = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.labelSessions = new System.Windows.Forms.Label();
			this.buttonFolders = new System.Windows.Forms.Button();
			this.buttonShowFilters = new System.Windows.Forms.Button();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.buttonResetFilters = new System.Windows.Forms.Button();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.imageListListView = new System.Windows.Forms.ImageList(this.components);
			this.pictureBoxDonation = new System.Windows.Forms.PictureBox();
			this.groupBoxDate.SuspendLayout();
			this.groupBoxLimit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEarliest)).BeginInit();
			this.groupBoxKeyword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).BeginInit();
			this.SuspendLayout();
			//
			// comboBoxSessions
			//
			this.comboBoxSessions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSessions.FormattingEnabled = true;
			this.comboBoxSessions.Location = new System.Drawing.Point(465, 12);
			this.comboBoxSessions.Name = "comboBoxSessions";
			this.comboBoxSessions.Size = new System.Drawing.Size(213, 21);
			this.comboBoxSessions.TabIndex = 0;
			this.comboBoxSessions.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSessions_SelectionChangeCommitted);
			//
			// labelContacts
			//
			this.labelContacts.AutoSize = true;
			this.labelContacts.Location = new System.Drawing.Point(189, 15);
			this.labelContacts.Name = "labelContacts";
			this.labelContacts.Size = new System.Drawing.Size(50, 13);
			this.labelContacts.TabIndex = 2;
			this.labelContacts.Text = "Contacts";
			//
			// comboBoxContacts
			//
			this.comboBoxContacts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxContacts.FormattingEnabled = true;
			this.comboBoxContacts.Location = new System.Drawing.Point(239, 12);
			this.comboBoxContacts.Name = "comboBoxContacts";
			this.comboBoxContacts.Size = new System.Drawing.Size(173, 21);
			this.comboBoxContacts.TabIndex = 3;
			this.comboBoxContacts.SelectionChangeCommitted += new System.EventHandler(this.comboBoxContacts_SelectionChangeCommitted);
			//
			// groupBoxDate
			//
			this.groupBoxDate.Controls.Add(this.labelEnd);
			this.groupBoxDate.Controls.Add(this.labelStart);
			this.groupBoxDate.Controls.Add(this.comboBoxDates);
			this.groupBoxDate.Controls.Add(this.dateTimePickerEnd);
			this.groupBoxDate.Controls.Add(this.dateTimePickerStart);
			this.groupBoxDate.Location = new System.Drawing.Point(15, 49);
			this.groupBoxDate.Name = "groupBoxDate";
			this.groupBoxDate.Size = new System.Drawing.Size(161, 100);
			this.groupBoxDate.TabIndex = 4;
			this.groupBoxDate.TabStop = false;
			this.groupBoxDate.Text = "Date";
			//
			// labelEnd
			//
			this.labelEnd.AutoSize = true;
			this.labelEnd.Location = new System.Drawing.Point(12, 73);
			this.labelEnd.Name = "labelEnd";
			this.labelEnd.Size = new System.Drawing.Size(25, 13);
			this.labelEnd.TabIndex = 6;
			this.labelEnd.Text = "End";
			//
			// labelStart
			//
			this.labelStart.AutoSize = true;
			this.labelStart.Location = new System.Drawing.Point(12, 51);
			this.labelStart.Name = "labelStart";
			this.labelStart.Size = new System.Drawing.Size(31, 13);
			this.labelStart.TabIndex = 5;
			this.labelStart.Text = "Start";
			//
			// comboBoxDates
			//
			this.comboBoxDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDates.FormattingEnabled = true;
			this.comboBoxDates.Items.AddRange(new object[] {
			"All time",
			"Today",
			"Yesterday",
			"Last 7 days",
			"This month",
			"Last month",
			"Custom"});
			this.comboBoxDates.Location = new System.Drawing.Point(15, 20);
			this.comboBoxDates.Name = "comboBoxDates";
			this.comboBoxDates.Size = new System.Drawing.Size(130, 21);
			this.comboBoxDates.TabIndex = 4;
			this.comboBoxDates.SelectedIndexChanged += new System.EventHandler(this.comboBoxDates_SelectedIndexChanged);
			//
			// dateTimePickerEnd
			//
			this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerEnd.Location = new System.Drawing.Point(48, 69);
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.Size = new System.Drawing.Size(97, 21);
			this.dateTimePickerEnd.TabIndex = 2;
			//
			// dateTimePickerStart
			//
			this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerStart.Location = new System.Drawing.Point(48, 47);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(97, 21);
			this.dateTimePickerStart.TabIndex = 0;
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "folders.bmp");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "show.bmp");
			this.imageList.Images.SetKeyName(7, "");
			this.imageList.Images.SetKeyName(8, "refresh.bmp");
			this.imageList.Images.SetKeyName(9, "update.bmp");
			//
			// groupBoxLimit
			//
			this.groupBoxLimit.Controls.Add(this.numericUpDownLatest);
			this.groupBoxLimit.Controls.Add(this.numericUpDownEarliest);
			this.groupBoxLimit.Controls.Add(this.radioButtonSessionLatest);
			this.groupBoxLimit.Controls.Add(this.radioButtonSessionEarliest);
			this.groupBoxLimit.Controls.Add(this.radioButtonSessionAll);
			this.groupBoxLimit.Location = new System.Drawing.Point(15, 262);
			this.groupBoxLimit.Name = "groupBoxLimit";
			this.groupBoxLimit.Size = new System.Drawing.Size(161, 98);
			this.groupBoxLimit.TabIndex = 6;
			this.groupBoxLimit.TabStop = false;
			this.groupBoxLimit.Text = "Limit";
			//
			// numericUpDownLatest
			//
			this.numericUpDownLatest.Location = new System.Drawing.Point(82, 66);
			this.numericUpDownLatest.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericUpDownLatest.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownLatest.Name = "numericUpDownLatest";
			this.numericUpDownLatest.Size = new System.Drawing.Size(63, 21);
			this.numericUpDownLatest.TabIndex = 4;
			this.numericUpDownLatest.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.numericUpDownLatest.ValueChanged += new System.EventHandler(this.numericUpDownLatest_ValueChanged);
			//
			// numericUpDownEarliest
			//
			this.numericUpDownEarliest.Location = new System.Drawing.Point(82, 43);
			this.numericUpDownEarliest.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericUpDownEarliest.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownEarliest.Name = "numericUpDownEarliest";
			this.numericUpDownEarliest.Size = new System.Drawing.Size(63, 21);
			this.numericUpDownEarliest.TabIndex = 3;
			this.numericUpDownEarliest.Value = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.numericUpDownEarliest.ValueChanged += new System.EventHandler(this.numericUpDownEarliest_ValueChanged);
			//
			// radioButtonSessionLatest
			//
			this.radioButtonSessionLatest.AutoSize = true;
			this.radioButtonSessionLatest.Location = new System.Drawing.Point(15, 67);
			this.radioButtonSessionLatest.Name = "radioButtonSessionLatest";
			this.radioButtonSessionLatest.Size = new System.Drawing.Size(55, 17);
			this.radioButtonSessionLatest.TabIndex = 2;
			this.radioButtonSessionLatest.Text = "Latest";
			this.radioButtonSessionLatest.UseVisualStyleBackColor = true;
			//
			// radioButtonSessionEarliest
			//
			this.radioButtonSessionEarliest.AutoSize = true;
			this.radioButtonSessionEarliest.Location = new System.Drawing.Point(15, 44);
			this.radioButtonSessionEarliest.Name = "radioButtonSessionEarliest";
			this.radioButtonSessionEarliest.Size = new System.Drawing.Size(60, 17);
			this.radioButtonSessionEarliest.TabIndex = 1;
			this.radioButtonSessionEarliest.Text = "Earliest";
			this.radioButtonSessionEarliest.UseVisualStyleBackColor = true;
			//
			// radioButtonSessionAll
			//
			this.radioButtonSessionAll.AutoSize = true;
			this.radioButtonSessionAll.Checked = true;
			this.radioButtonSessionAll.Location = new System.Drawing.Point(15, 21);
			this.radioButtonSessionAll.Name = "radioButtonSessionAll";
			this.radioButtonSessionAll.Size = new System.Drawing.Size(79, 17);
			this.radioButtonSessionAll.TabIndex = 0;
			this.radioButtonSessionAll.TabStop = true;
			this.radioButtonSessionAll.Text = "All sessions";
			this.radioButtonSessionAll.UseVisualStyleBackColor = true;
			//
			// groupBoxKeyword
			//
			this.groupBoxKeyword.Controls.Add(this.textBoxSearch);
			this.groupBoxKeyword.Controls.Add(this.radioButtonMatchAny);
			this.groupBoxKeyword.Controls.Add(this.radioButtonMatchAll);
			this.groupBoxKeyword.Location = new System.Drawing.Point(15, 161);
			this.groupBoxKeyword.Name = "groupBoxKeyword";
			this.groupBoxKeyword.Size = new System.Drawing.Size(161, 89);
			this.groupBoxKeyword.TabIndex = 7;
			this.groupBoxKeyword.TabStop = false;
			this.groupBoxKeyword.Text = "Keyword";
			//
			// textBoxSearch
			//
			this.textBoxSearch.Location = new System.Drawing.Point(15, 20);
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.Size = new System.Drawing.Size(130, 21);
			this.textBoxSearch.TabIndex = 3;
			//
			// radioButtonMatchAny
			//
			this.radioButtonMatchAny.AutoSize = true;
			this.radioButtonMatchAny.Location = new System.Drawing.Point(15, 64);
			this.radioButtonMatchAny.Name = "radioButtonMatchAny";
			this.radioButtonMatchAny.Size = new System.Drawing.Size(119, 17);
			this.radioButtonMatchAny.TabIndex = 2;
			this.radioButtonMatchAny.Text = "Match any keyword";
			this.radioButtonMatchAny.UseVisualStyleBackColor = true;
			//
			// radioButtonMatchAll
			//
			this.radioButtonMatchAll.AutoSize = true;
			this.radioButtonMatchAll.Checked = true;
			this.radioButtonMatchAll.Location = new System.Drawing.Point(15, 47);
			this.radioButtonMatchAll.Name = "radioButtonMatchAll";
			this.radioButtonMatchAll.Size = new System.Drawing.Size(116, 17);
			this.radioButtonMatchAll.TabIndex = 1;
			this.radioButtonMatchAll.TabStop = true;
			this.radioButtonMatchAll.Text = "Match all keywords";
			this.radioButtonMatchAll.UseVisualStyleBackColor = true;
			//
			// buttonApplyFilters
			//
			this.buttonApplyFilters.Location = new System.Drawing.Point(25, 379);
			this.buttonApplyFilters.Name = "buttonApplyFilters";
			this.buttonApplyFilters.Size = new System.Drawing.Size(67, 26);
			this.buttonApplyFilters.TabIndex = 9;
			this.buttonApplyFilters.Text = "Apply";
			this.buttonApplyFilters.UseVisualStyleBackColor = true;
			this.buttonApplyFilters.Click += new System.EventHandler(this.buttonApplyFilters_Click);
			//
			// listViewLog
			//
			this.listViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader0,
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.listViewLog.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewLog.FullRowSelect = true;
			this.listViewLog.GridLines = true;
			this.listViewLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewLog.HideSelection = false;
			this.listViewLog.Location = new System.Drawing.Point(192, 49);
			this.listViewLog.Name = "listViewLog";
			this.listViewLog.ShowItemToolTips = true;
			this.listViewLog.Size = new System.Drawing.Size(568, 370);
			this.listViewLog.SmallImageList = this.imageListListView;
			this.listViewLog.TabIndex = 10;
			this.listViewLog.UseCompatibleStateImageBehavior = false;
			this.listViewLog.View = System.Windows.Forms.View.Details;
			//
			// columnHeader0
			//
			this.columnHeader0.Text = "Date/time";
			this.columnHeader0.Width = 110;
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "From";
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "To";
			//
			// columnHeader3
			//
			this.columnHeader3.Text = "Message";
			this.columnHeader3.Width = 305;
			//
			// imageListListView
			//
			this.imageListListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListListView.ImageSize = new System.Drawing.Size(1, 18);
			this.imageListListView.TransparentColor = System.Drawing.Color.Transparent;
			//
			// labelSessions
			//
			this.labelSessions.AutoSize = true;
			this.labelSessions.Location = new System.Drawing.Point(416, 15);
			this.labelSessions.Name = "labelSessions";
			this.labelSessions.Size = new System.Drawing.Size(48, 13);
			this.labelSessions.TabIndex = 19;
			this.labelSessions.Text = "Sessions";
			//
			// buttonFolders
			//
			this.buttonFolders.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonFolders.ImageIndex = 2;
			this.buttonFolders.ImageList = this.imageList;
			this.buttonFolders.Location = new System.Drawing.Point(15, 9);
			this.buttonFolders.Name = "buttonFolders";
			this.buttonFolders.Size = new System.Drawing.Size(161, 26);
			this.buttonFolders.TabIndex = 20;
			this.buttonFolders.Text = "Manage chatlog folders";
			this.buttonFolders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFolders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFolders.UseVisualStyleBackColor = true;
			this.buttonFolders.Click += new System.EventHandler(this.buttonFolders_Click);
			//
			// buttonHelp
			//
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.ImageIndex = 3;
			this.buttonHelp.ImageList = this.imageList;
			this.buttonHelp.Location = new System.Drawing.Point(520, 435);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(76, 26);
			this.buttonHelp.TabIndex = 15;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			//
			// buttonWebsite
			//
			this.buttonWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonWebsite.ImageIndex = 7;
			this.buttonWebsite.ImageList = this.imageList;
			this.buttonWebsite.Location = new System.Drawing.Point(602, 435);
			this.buttonWebsite.Name = "buttonWebsite";
			this.buttonWebsite.Size = new System.Drawing.Size(76, 26);
			this.buttonWebsite.TabIndex = 14;
			this.buttonWebsite.Text = "Website";
			this.buttonWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonWebsite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonWebsite.UseVisualStyleBackColor = true;
			this.buttonWebsite.Click += new System.EventHandler(this.buttonWebsite_Click);
			//
			// buttonAbout
			//
			this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAbout.ImageIndex = 0;
			this.buttonAbout.ImageList = this.imageList;
			this.buttonAbout.Location = new System.Drawing.Point(684, 435);
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.Size = new System.Drawing.Size(76, 26);
			this.buttonAbout.TabIndex = 13;
			this.buttonAbout.Text = "About";
			this.buttonAbout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonAbout.UseVisualStyleBackColor = true;
			this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
			//
			// buttonLanguage
			//
			this.buttonLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonLanguage.ImageIndex = 4;
			this.buttonLanguage.ImageList = this.imageList;
			this.buttonLanguage.Location = new System.Drawing.Point(126, 435);
			this.buttonLanguage.Name = "buttonLanguage";
			this.buttonLanguage.Size = new System.Drawing.Size(105, 26);
			this.buttonLanguage.TabIndex = 12;
			this.buttonLanguage.Text = "Languages";
			this.buttonLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonLanguage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLanguage.UseVisualStyleBackColor = true;
			this.buttonLanguage.Click += new System.EventHandler(this.buttonLanguage_Click);
			//
			// buttonExport
			//
			this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonExport.ImageIndex = 1;
			this.buttonExport.ImageList = this.imageList;
			this.buttonExport.Location = new System.Drawing.Point(348, 435);
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Size = new System.Drawing.Size(105, 26);
			this.buttonExport.TabIndex = 11;
			this.buttonExport.Text = "Export";
			this.buttonExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonExport.UseVisualStyleBackColor = true;
			this.buttonExport.Visible = false;
			//
			// buttonHideFilters
			//
			this.buttonHideFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonHideFilters.ImageIndex = 5;
			this.buttonHideFilters.ImageList = this.imageList;
			this.buttonHideFilters.Location = new System.Drawing.Point(15, 435);
			this.buttonHideFilters.Name = "buttonHideFilters";
			this.buttonHideFilters.Size = new System.Drawing.Size(105, 26);
			this.buttonHideFilters.TabIndex = 5;
			this.buttonHideFilters.Text = "Hide filters";
			this.buttonHideFilters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonHideFilters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonHideFilters.UseVisualStyleBackColor = true;
			this.buttonHideFilters.Click += new System.EventHandler(this.buttonHideFilters_Click);
			//
			// buttonShowFilters
			//
			this.buttonShowFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonShowFilters.ImageIndex = 6;
			this.buttonShowFilters.ImageList = this.imageList;
			this.buttonShowFilters.Location = new System.Drawing.Point(15, 435);
			this.buttonShowFilters.Name = "buttonShowFilters";
			this.buttonShowFilters.Size = new System.Drawing.Size(105, 26);
			this.buttonShowFilters.TabIndex = 21;
			this.buttonShowFilters.Text = "Show filters";
			this.buttonShowFilters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonShowFilters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonShowFilters.UseVisualStyleBackColor = true;
			this.buttonShowFilters.Visible = false;
			this.buttonShowFilters.Click += new System.EventHandler(this.buttonShowFilters_Click);
			//
			// buttonRefresh
			//
			this.buttonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRefresh.FlatAppearance.BorderSize = 0;
			this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRefresh.ImageIndex = 8;
			this.buttonRefresh.ImageList = this.imageList;
			this.buttonRefresh.Location = new System.Drawing.Point(684, 10);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(76, 24);
			this.buttonRefresh.TabIndex = 22;
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			//
			// buttonResetFilters
			//
			this.buttonResetFilters.Location = new System.Drawing.Point(99, 379);
			this.buttonResetFilters.Name = "buttonResetFilters";
			this.buttonResetFilters.Size = new System.Drawing.Size(67, 26);
			this.buttonResetFilters.TabIndex = 23;
			this.buttonResetFilters.Text = "Reset";
			this.buttonResetFilters.UseVisualStyleBackColor = true;
			this.buttonResetFilters.Click += new System.EventHandler(this.buttonResetFilters_Click);
			//
			// buttonUpdate
			//
			this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonUpdate.ImageIndex = 9;
			this.buttonUpdate.ImageList = this.imageList;
			this.buttonUpdate.Location = new System.Drawing.Point(237, 435);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(105, 26);
			this.buttonUpdate.TabIndex = 24;
			this.buttonUpdate.Text = "Update check";
			this.buttonUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			//
			// pictureBoxDonation
			//
			this.pictureBoxDonation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxDonation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxDonation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDonation.Image")));
			this.pictureBoxDonation.Location = new System.Drawing.Point(394, 437);
			this.pictureBoxDonation.Name = "pictureBoxDonation";
			this.pictureBoxDonation.Size = new System.Drawing.Size(110, 23);
			this.pictureBoxDonation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxDonation.TabIndex = 25;
			this.pictureBoxDonation.TabStop = false;
			this.pictureBoxDonation.Click += new System.EventHandler(this.pictureBoxDonation_Click);
			//
			// FormMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 473);
			this.Controls.Add(this.pictureBoxDonation);
			this.Controls.Add(this.listViewLog);
			this.Controls.Add(this.buttonUpdate);
			this.Controls.Add(this.buttonResetFilters);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.buttonFolders);
			this.Controls.Add(this.labelSessions);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonWebsite);
			this.Controls.Add(this.buttonAbout);
			this.Controls.Add(this.buttonLanguage);
			this.Controls.Add(this.buttonExport);
			this.Controls.Add(this.buttonApplyFilters);
			this.Controls.Add(this.groupBoxKeyword);
			this.Controls.Add(this.groupBoxLimit);
			this.Controls.Add(this.buttonHideFilters);
			this.Controls.Add(this.groupBoxDate);
			this.Controls.Add(this.comboBoxContacts);
			this.Controls.Add(this.labelContacts);
			this.Controls.Add(this.comboBoxSessions);
			this.Controls.Add(this.buttonShowFilters);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(780, 500);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.groupBoxDate.ResumeLayout(false);
			this.groupBoxDate.PerformLayout();
			this.groupBoxLimit.ResumeLayout(false);
			this.groupBoxLimit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEarliest)).EndInit();
			this.groupBoxKeyword.ResumeLayout(false);
			this.groupBoxKeyword.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.ComboBox comboBoxSessions;
		private System.Windows.Forms.Label labelContacts;
		private System.Windows.Forms.ComboBox comboBoxContacts;
		private System.Windows.Forms.GroupBox groupBoxDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
		private System.Windows.Forms.DateTimePicker dateTimePickerStart;
		private System.Windows.Forms.Button buttonHideFilters;
		private System.Windows.Forms.ComboBox comboBoxDates;
		private System.Windows.Forms.Label labelEnd;
		private System.Windows.Forms.Label labelStart;
		private System.Windows.Forms.GroupBox groupBoxLimit;
		private System.Windows.Forms.NumericUpDown numericUpDownLatest;
		private System.Windows.Forms.NumericUpDown numericUpDownEarliest;
		private System.Windows.Forms.RadioButton radioButtonSessionLatest;
		private System.Windows.Forms.RadioButton radioButtonSessionEarliest;
		private System.Windows.Forms.RadioButton radioButtonSessionAll;
		private System.Windows.Forms.GroupBox groupBoxKeyword;
		private System.Windows.Forms.RadioButton radioButtonMatchAny;
		private System.Windows.Forms.RadioButton radioButtonMatchAll;
		private System.Windows.Forms.TextBox textBoxSearch;
		private System.Windows.Forms.Button buttonApplyFilters;
		private System.Windows.Forms.ListView listViewLog;
		private System.Windows.Forms.Button buttonLanguage;
		private System.Windows.Forms.Button buttonExport;
		private System.Windows.Forms.Button buttonAbout;
		private System.Windows.Forms.Button buttonWebsite;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader0;
		private System.Windows.Forms.Label labelSessions;
		private System.Windows.Forms.Button buttonFolders;
		private System.Windows.Forms.Button buttonShowFilters;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Button buttonResetFilters;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.ImageList imageListListView;
		private System.Windows.Forms.PictureBox pictureBoxDonation;
	}
}
