using System;
using System.IO;
using System.Windows.Forms;
using RenvaVanLib;

namespace AnyChatlog
{
	public partial class FormFolders : Form {

		public FormFolders() {

			InitializeComponent();

			if(MultiLang.Initialized) {
				MultiLang.TranslateForm(this,true);
			}
		}

		// ~

		/// <summary>
		/// Shows the dialog with the current chatlog folders; OK stores the listed folders in
		/// Settings.ChatlogFolders and returns true, Cancel changes nothing and returns false.
		/// </summary>
		public bool Execute() {

			listBoxFolders.Items.AddRange(Settings.ChatlogFolders);
			if(ShowDialog()!=DialogResult.OK) {
				return false;
			}

			string[] folders=new string[listBoxFolders.Items.Count];
			listBoxFolders.Items.CopyTo(folders,0);
			Settings.ChatlogFolders=folders;
			return true;
		}

		private void AddFolder(string folder) {
			if(!listBoxFolders.Items.Contains(folder)) {
				listBoxFolders.Items.Add(folder);
			}
		}

		// ~

		private void buttonAdd_Click(object sender,EventArgs e) {
			if(folderBrowserDialog.ShowDialog()==DialogResult.OK) {
				AddFolder(folderBrowserDialog.SelectedPath);
			}
		}

		private void buttonRemove_Click(object sender,EventArgs e) {
			if(listBoxFolders.SelectedIndex!=-1) {
				listBoxFolders.Items.RemoveAt(listBoxFolders.SelectedIndex);
			}
		}

		private void buttonDetect_Click(object sender,EventArgs e) {

			string email=textBoxEmail.Text;
			if(!WindowsLive.IsValidEmail(email)) {
				Balloon.Error(textBoxEmail,StringRes.S_BERR_INVALID_EMAIL);
				return;
			}

			// The messenger keeps an account's chatlogs in "<user><id>\History" of My Received
			// Files, the same naming that WindowsLive.ChatlogFilenameToEmail decodes.
			string user=email.Substring(0,email.IndexOf('@'))+WindowsLive.EmailToID(email);
			string documents=Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			string folder=Path.Combine(documents,"My Received Files",user,"History");
			if(Directory.Exists(folder)) {
				AddFolder(folder);
				MsgBox.Info(StringRes.S_INFO_FOLDER_AUTO_DETECT,folder);
			} else {
				MsgBox.Info(StringRes.S_INFO_FOLDER_NO_DETECT);
			}
		}

	}
}
