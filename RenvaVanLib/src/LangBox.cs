/*
 * Language picker dialog: the caller adds display names in order, may preselect one, shows the
 * form, and reads SelectedLanguage as an index into that same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaVanLib
{
	public class LangBox : Form
	{
	    private System.ComponentModel.IContainer components;
	    private Button buttonOK;
	    private ListBox listBoxLang;
	    private LinkLabel linkLabelTranslate;

	    public LangBox()
	    {
	        InitializeComponent();
	    }
	    
	    /// <summary>
	    /// OK starts disabled in InitializeComponent and stays so until an item is selected, so the
	    /// dialog can't be accepted with index -1.
	    /// </summary>
	    private void listBoxLang_SelectedIndexChanged(object sender, EventArgs e)
	    {
	        buttonOK.Enabled = (listBoxLang.SelectedIndex != -1);
	    }
	    
	    public void AddLanguageDisplayName(string displayName)
	    {
	        listBoxLang.Items.Add(displayName);
	    }
	    
	    /// <summary>
	    /// Null until set; passed as-is to CommUtils.OpenWebPage.
	    /// </summary>
	    private string helpTranslateURL = null;
	    public string HelpTranslateURL
	    {
	        get {return helpTranslateURL;}
	        set {helpTranslateURL = value;}
	    }
	    
	    /// <summary>
	    /// -1 means nothing is selected; the setter also triggers the handler above when the index
	    /// changes.
	    /// </summary>
	    public int SelectedLanguage
	    {
	        get {return listBoxLang.SelectedIndex;}
	        set {listBoxLang.SelectedIndex = value;}
	    }
	    
	    private void linkLabelTranslate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	    {
	        CommUtils.OpenWebPage(helpTranslateURL);
	    }
	    
	    public void Translate(string formText, string buttonText, string linkLabelText)
	    {
	        Text = formText;
	        buttonOK.Text = buttonText;
	        linkLabelTranslate.Text = linkLabelText;
	    }

	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && components != null)
	            components.Dispose();
	        base.Dispose(disposing);
	    }

	    private void InitializeComponent()
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LangBox));
	        this.listBoxLang = new ListBox();
	        this.buttonOK = new Button();
	        this.linkLabelTranslate = new LinkLabel();
	        this.SuspendLayout();
	        // 
	        // listBoxLang
	        // 
	        this.listBoxLang.FormattingEnabled = true;
	        this.listBoxLang.Location = new Point(12, 12);
	        this.listBoxLang.Name = "listBoxLang";
	        this.listBoxLang.Size = new Size(254, 108);
	        this.listBoxLang.TabIndex = 0;
	        this.listBoxLang.SelectedIndexChanged += new EventHandler(this.listBoxLang_SelectedIndexChanged);
	        // 
	        // buttonOK
	        // 
	        this.buttonOK.DialogResult = DialogResult.OK;
	        this.buttonOK.Enabled = false;
	        this.buttonOK.Location = new Point(102, 164);
	        this.buttonOK.Name = "buttonOK";
	        this.buttonOK.Size = new Size(75, 25);
	        this.buttonOK.TabIndex = 1;
	        this.buttonOK.Text = "OK";
	        this.buttonOK.UseVisualStyleBackColor = true;
	        // 
	        // linkLabelTranslate
	        // 
	        this.linkLabelTranslate.ActiveLinkColor = Color.Green;
	        this.linkLabelTranslate.Location = new Point(12, 123);
	        this.linkLabelTranslate.Name = "linkLabelTranslate";
	        this.linkLabelTranslate.Size = new Size(254, 33);
	        this.linkLabelTranslate.TabIndex = 2;
	        this.linkLabelTranslate.TabStop = true;
	        this.linkLabelTranslate.Text = "How can I help translate MyApp?";
	        this.linkLabelTranslate.TextAlign = ContentAlignment.MiddleCenter;
	        this.linkLabelTranslate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelTranslate_LinkClicked);
	        // 
	        // LangBox
	        // 
	        this.AcceptButton = this.buttonOK;
	        this.AutoScaleDimensions = new SizeF(6F, 13F);
	        this.AutoScaleMode = AutoScaleMode.Font;
	        this.ClientSize = new Size(278, 201);
	        this.Controls.Add(this.linkLabelTranslate);
	        this.Controls.Add(this.buttonOK);
	        this.Controls.Add(this.listBoxLang);
	        this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
	        this.FormBorderStyle = FormBorderStyle.FixedSingle;
	        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
	        this.MaximizeBox = false;
	        this.MinimizeBox = false;
	        this.Name = "LangBox";
	        this.ShowInTaskbar = false;
	        this.StartPosition = FormStartPosition.CenterParent;
	        this.Text = "Languages";
	        this.ResumeLayout(false);
	    }
	}
}
