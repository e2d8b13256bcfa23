/*
 * Builds a fixed-size About dialog that callers fill through properties, FillCredits and Translate
 * before showing it. Website and donation addresses live in fields apart from the shown text, and
 * clicking the link or the donation picture opens them through CommUtils.OpenWebPage. The Credits
 * and About buttons share one spot, and their handlers swap which one is on top while showing or
 * hiding the credits box over the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaVanLib
{
	public class AboutBox : Form
	{
	    private System.ComponentModel.IContainer components;
	    private PictureBox pictureBoxLogo;
	    private Label labelVersionTag;
	    private Label labelDateTag;
	    private Label labelCopyrightTag;
	    private Label labelWebsiteTag;
	    private Label labelVersion;
	    private Label labelDate;
	    private Label labelCopyright;
	    private LinkLabel linkLabelWebsite;
	    private Label labelWarning;
	    private Button buttonOK;
	    private TextBox textBoxCredits;
	    private Button buttonCredits;
	    private Button buttonAbout;
	    private PictureBox pictureBoxDonation;

	    /// <summary>
	    /// Kept apart from the link's visible text; both fields stay empty until set, so a click
	    /// before then passes an empty address.
	    /// </summary>
	    string websiteURL = "";
	    string donationURL = "";
	    
	    public AboutBox()
	    {
	        InitializeComponent();
	    }
	    
		/// <summary>
		/// Splits on semicolons and sorts ascending by string.CompareTo with a selection sort, one
		/// name per line: "c;a;b" becomes a;c;b after the first pass and a;b;c after the second.
		/// </summary>
		public void FillCredits(string credits)
		{
			char[] seperators = {';'};
			string[] creditNames = credits.Split(seperators);

			//stupidly sorting it
			for (int i=0; i < creditNames.Length - 1; i++)
			{
				int smallestPos = i;
				for (int j=i+1; j < creditNames.Length; j++)
				{
					if (creditNames[smallestPos].CompareTo(creditNames[j]) > 0)
						smallestPos = j;
				}
				if (smallestPos != i)
				{
					string tmp = creditNames[i];
					creditNames[i] = creditNames[smallestPos];
					creditNames[smallestPos] = tmp;
				}
			}

			textBoxCredits.Lines = creditNames;
		}

		public string Version
		{
			get {return labelVersion.Text;}
			set {labelVersion.Text = value;}
		}
		
		public string Date
		{
			get {return labelDate.Text;}
			set {labelDate.Text = value;}
		}
		
		public string Copyright
		{
			get {return labelCopyright.Text;}
			set {labelCopyright.Text = value;}
		}
		
		public string WebsiteURL
		{
			get {return websiteURL;}
			set {websiteURL = value;}
		}
		
		public string WebsiteText
		{
			get {return linkLabelWebsite.Text;}
			set {linkLabelWebsite.Text = value;}
		}
		
		public string DonationURL
		{
			get {return donationURL;}
			set {donationURL = value;}
		}
		
		/// <summary>
		/// The buttonOK, buttonCredits and buttonAbout parameters hide the same-named fields, so
		/// the this. prefix is what reaches the controls.
		/// </summary>
		public void Translate(string formText, string version, string date, string copyright, string website, string warning,
			string buttonOK, string buttonCredits, string buttonAbout)
		{
			this.Text = formText;
			this.labelVersionTag.Text = version;
			this.labelDateTag.Text = date;
			this.labelCopyrightTag.Text = copyright;
			this.labelWebsiteTag.Text = website;
			this.labelWarning.Text = warning;
			this.buttonOK.Text = buttonOK;
			this.buttonCredits.Text = buttonCredits;
			this.buttonAbout.Text = buttonAbout;
		}

		public Image Logo
	    {
	        get {return pictureBoxLogo.Image;}
	        set {pictureBoxLogo.Image = value;}
	    }
	    
	    private void linkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	    {
	        CommUtils.OpenWebPage(websiteURL);
	    }
	    
	    /// <summary>
	    /// buttonAbout sits at buttonCredits' location, so bringing it forward swaps the visible
	    /// button; the credits box then covers the label area.
	    /// </summary>
	    private void buttonCredits_Click(object sender, EventArgs e)
	    {
	        buttonAbout.BringToFront();
	        textBoxCredits.Visible = true;
	        textBoxCredits.BringToFront();
	    }
	    
	    private void buttonAbout_Click(object sender, EventArgs e)
	    {
	        // Reverses the swap, and the labels show again once the box is hidden.
	        buttonCredits.BringToFront();
	        textBoxCredits.Visible = false;
	    }
	    
	    private void pictureBoxDonation_Click(object sender, EventArgs e)
	    {
	        CommUtils.OpenWebPage(donationURL);
	    }

	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && components != null)
	            components.Dispose();
	        base.Dispose(disposing);
	    }

	    private void InitializeComponent()
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
	        this.pictureBoxLogo = new PictureBox();
	        this.labelVersionTag = new Label();
	        this.labelDateTag = new Label();
	        this.labelCopyrightTag = new Label();
	        this.labelWebsiteTag = new Label();
	        this.labelVersion = new Label();
	        this.labelDate = new Label();
	        this.labelCopyright = new Label();
	        this.linkLabelWebsite = new LinkLabel();
	        this.labelWarning = new Label();
	        this.buttonOK = new Button();
	        this.textBoxCredits = new TextBox();
	        this.buttonCredits = new Button();
	        this.buttonAbout = new Button();
	        this.pictureBoxDonation = new PictureBox();
	        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // pictureBoxLogo
	        // 
	        this.pictureBoxLogo.BackColor = Color.White;
	        this.pictureBoxLogo.Location = new Point(12, 12);
	        this.pictureBoxLogo.Name = "pictureBoxLogo";
	        this.pictureBoxLogo.Size = new Size(310, 48);
	        this.pictureBoxLogo.TabIndex = 0;
	        this.pictureBoxLogo.TabStop = false;
	        // 
	        // labelVersionTag
	        // 
	        this.labelVersionTag.Location = new Point(12, 77);
	        this.labelVersionTag.Name = "labelVersionTag";
	        this.labelVersionTag.Size = new Size(78, 20);
	        this.labelVersionTag.TabIndex = 1;
	        this.labelVersionTag.Text = "Version:";
	        this.labelVersionTag.TextAlign = ContentAlignment.TopRight;
	        // 
	        // labelDateTag
	        // 
	        this.labelDateTag.Location = new Point(12, 99);
	        this.labelDateTag.Name = "labelDateTag";
	        this.labelDateTag.Size = new Size(78, 20);
	        this.labelDateTag.TabIndex = 2;
	        this.labelDateTag.Text = "Date:";
	        this.labelDateTag.TextAlign = ContentAlignment.TopRight;
	        // 
	        // labelCopyrightTag
	        // 
	        this.labelCopyrightTag.Location = new Point(12, 121);
	        this.labelCopyrightTag.Name = "labelCopyrightTag";
	        this.labelCopyrightTag.Size = new Size(78, 20);
	        this.labelCopyrightTag.TabIndex = 4;
	        this.labelCopyrightTag.Text = "Copyright:";
	        this.labelCopyrightTag.TextAlign = ContentAlignment.TopRight;
	        // 
	        // labelWebsiteTag
	        // 
	        this.labelWebsiteTag.Location = new Point(12, 143);
	        this.labelWebsiteTag.Name = "labelWebsiteTag";
	        this.labelWebsiteTag.Size = new Size(78, 20);
	        this.labelWebsiteTag.TabIndex = 7;
	        this.labelWebsiteTag.Text = "Website:";
	        this.labelWebsiteTag.TextAlign = ContentAlignment.TopRight;
	        // 
	        // labelVersion
	        // 
	        this.labelVersion.AutoSize = true;
	        this.labelVersion.Location = new Point(95, 77);
	        this.labelVersion.Name = "labelVersion";
	        this.labelVersion.Size = new Size(61, 13);
	        this.labelVersion.TabIndex = 8;
	        this.labelVersion.Text = "My Product";
	        // 
	        // labelDate
	        // 
	        this.labelDate.AutoSize = true;
	        this.labelDate.Location = new Point(95, 99);
	        this.labelDate.Name = "labelDate";
	        this.labelDate.Size = new Size(82, 13);
	        this.labelDate.TabIndex = 9;
	        this.labelDate.Text = "1 January 2007";
	        // 
	        // labelCopyright
	        // 
	        this.labelCopyright.AutoSize = true;
	        this.labelCopyright.Location = new Point(95, 121);
	        this.labelCopyright.Name = "labelCopyright";
	        this.labelCopyright.Size = new Size(100, 13);
	        this.labelCopyright.TabIndex = 10;
	        this.labelCopyright.Text = "2007, My Company";
	        // 
	        // linkLabelWebsite
	        // 
	        this.linkLabelWebsite.ActiveLinkColor = Color.Green;
	        this.linkLabelWebsite.AutoSize = true;
	        this.linkLabelWebsite.Cursor = Cursors.Hand;
	        this.linkLabelWebsite.LinkBehavior = LinkBehavior.HoverUnderline;
	        this.linkLabelWebsite.Location = new Point(95, 143);
	        this.linkLabelWebsite.Name = "linkLabelWebsite";
	        this.linkLabelWebsite.Size = new Size(117, 13);
	        this.linkLabelWebsite.TabIndex = 11;
	        this.linkLabelWebsite.TabStop = true;
	        this.linkLabelWebsite.Text = "www.MyCompany.com";
	        this.linkLabelWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelWebsite_LinkClicked);
	        // 
	        // labelWarning
	        // 
	        this.labelWarning.Location = new Point(12, 172);
	        this.labelWarning.Name = "labelWarning";
	        this.labelWarning.Size = new Size(310, 90);
	        this.labelWarning.TabIndex = 12;
	        this.labelWarning.Text = resources.GetString("labelWarning.Text");
	        this.labelWarning.TextAlign = ContentAlignment.MiddleLeft;
	        // 
	        // buttonOK
	        // 
	        this.buttonOK.DialogResult = DialogResult.OK;
	        this.buttonOK.Location = new Point(237, 280);
	        this.buttonOK.Name = "buttonOK";
	        this.buttonOK.Size = new Size(85, 24);
	        this.buttonOK.TabIndex = 1;
	        this.buttonOK.Text = "OK";
	        this.buttonOK.UseVisualStyleBackColor = true;
	        // 
	        // textBoxCredits
	        // 
	        this.textBoxCredits.Location = new Point(14, 74);
	        this.textBoxCredits.Multiline = true;
	        this.textBoxCredits.Name = "textBoxCredits";
	        this.textBoxCredits.ReadOnly = true;
	        this.textBoxCredits.ScrollBars = ScrollBars.Vertical;
	        this.textBoxCredits.Size = new Size(308, 188);
	        this.textBoxCredits.TabIndex = 13;
	        this.textBoxCredits.TextAlign = HorizontalAlignment.Center;
	        this.textBoxCredits.Visible = false;
	        this.textBoxCredits.WordWrap = false;
	        // 
	        // buttonCredits
	        // 
	        this.buttonCredits.Location = new Point(146, 280);
	        this.buttonCredits.Name = "buttonCredits";
	        this.buttonCredits.Size = new Size(85, 24);
	        this.buttonCredits.TabIndex = 14;
	        this.buttonCredits.Text = "Credits";
	        this.buttonCredits.UseVisualStyleBackColor = true;
	        this.buttonCredits.Click += new EventHandler(this.buttonCredits_Click);
	        // 
	        // buttonAbout
	        // 
	        this.buttonAbout.Location = new Point(146, 280);
	        this.buttonAbout.Name = "buttonAbout";
	        this.buttonAbout.Size = new Size(85, 24);
	        this.buttonAbout.TabIndex = 15;
	        this.buttonAbout.Text = "About";
	        this.buttonAbout.UseVisualStyleBackColor = true;
	        this.buttonAbout.Click += new EventHandler(this.buttonAbout_Click);
	        // 
	        // pictureBoxDonation
	        // 
	        this.pictureBoxDonation.Cursor = Cursors.Hand;
	        this.pictureBoxDonation.Image = ((Image)(resources.GetObject("pictureBoxDonation.Image")));
	        this.pictureBoxDonation.Location = new Point(12, 281);
	        this.pictureBoxDonation.Name = "pictureBoxDonation";
	        this.pictureBoxDonation.Size = new Size(110, 23);
	        this.pictureBoxDonation.SizeMode = PictureBoxSizeMode.AutoSize;
	        this.pictureBoxDonation.TabIndex = 16;
	        this.pictureBoxDonation.TabStop = false;
	        this.pictureBoxDonation.Click += new EventHandler(this.pictureBoxDonation_Click);
	        // 
	        // AboutBox
	        // 
	        this.AcceptButton = this.buttonOK;
	        this.AutoScaleDimensions = new SizeF(6F, 13F);
	        this.AutoScaleMode = AutoScaleMode.Font;
	        this.BackColor = Color.White;
	        this.ClientSize = new Size(334, 316);
	        this.Controls.Add(this.pictureBoxDonation);
	        this.Controls.Add(this.buttonCredits);
	        this.Controls.Add(this.buttonOK);
	        this.Controls.Add(this.labelWarning);
	        this.Controls.Add(this.linkLabelWebsite);
	        this.Controls.Add(this.labelCopyright);
	        this.Controls.Add(this.labelDate);
	        this.Controls.Add(this.labelVersion);
	        this.Controls.Add(this.labelWebsiteTag);
	        this.Controls.Add(this.labelCopyrightTag);
	        this.Controls.Add(this.labelDateTag);
	        this.Controls.Add(this.labelVersionTag);
	        this.Controls.Add(this.pictureBoxLogo);
	        this.Controls.Add(this.buttonAbout);
	        this.Controls.Add(this.textBoxCredits);
	        this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
	        this.FormBorderStyle = FormBorderStyle.FixedSingle;
	        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
	        this.MaximizeBox = false;
	        this.MinimizeBox = false;
	        this.Name = "AboutBox";
	        this.ShowInTaskbar = false;
	        this.SizeGripStyle = SizeGripStyle.Hide;
	        this.StartPosition = FormStartPosition.CenterParent;
	        this.Text = "About";
	        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();
	    }
	}
}
