/*
 * Exercises the chatlog-folders dialog. Execute must store its listed folders only on OK, and
 * Detect must add an account's History folder under My Received Files only when the address is
 * valid and that folder exists. The Execute helper adds the same folder twice while the dialog
 * shows, so the stored list also proves that duplicates are skipped.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnyChatlog;
using RenvaVanLib;
using Xunit;

public class FoldersTests
{
	/// <summary>
	/// Runs Execute as the main window does; once the dialog shows, adds a folder as Add does and
	/// closes it with the given button.
	/// </summary>
	static bool Execute(DialogResult button)
	{
		FormFolders form = new FormFolders();
		// Shown fires inside the modal loop, so setting DialogResult here closes the dialog and
		// lets Execute return.
		form.Shown += delegate
		{
			TestApp.Call(form, "AddFolder", "/chats/b");
			TestApp.Call(form, "AddFolder", "/chats/b");
			form.DialogResult = button;
		};
		return form.Execute();
	}

	[Fact]
	public void OkStoresTheListedFoldersAndCancelKeepsThem()
	{
		TestApp.LoadSettings("/chats/a");

		Assert.False(Execute(DialogResult.Cancel));
		Assert.Equal(new[] { "/chats/a" }, Settings.ChatlogFolders);

		Assert.True(Execute(DialogResult.OK));
		Assert.Equal(new[] { "/chats/a", "/chats/b" }, Settings.ChatlogFolders);
	}

	[Fact]
	public void DetectAddsTheHistoryFolderOfAValidAddress()
	{
		TestApp.LoadSettings();
		FormFolders form = new FormFolders();
		form.Show();
		ListBox folders = TestApp.Get<ListBox>(form, "listBoxFolders");
		TextBox email = TestApp.Get<TextBox>(form, "textBoxEmail");
		Action detect = delegate { TestApp.Call(form, "buttonDetect_Click"); };

		email.Text = "not an address";
		// An invalid address opens no modal box and adds no folder.
		Assert.Empty(TestApp.WithModals(detect, box => box.Close()));
		Assert.Empty(folders.Items);

		// A random user name means the History folder cannot exist yet, so the first Detect only
		// reports that it found nothing.
		string user = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
		email.Text = user + "@hotmail.com";
		Assert.Equal(new[] { StringRes.S_TITLE_INFO }, TestApp.WithModals(detect, box => box.Close()));
		Assert.Empty(folders.Items);

		string received = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "My Received Files");
		string history = Path.Combine(received, user + WindowsLive.EmailToID(email.Text), "History");
		Directory.CreateDirectory(history);
		try
		{
			Assert.Equal(new[] { StringRes.S_TITLE_INFO }, TestApp.WithModals(detect, box => box.Close()));
			Assert.Equal(new object[] { history }, folders.Items.Cast<object>().ToArray());
		}
		finally
		{
			// Deletes the per-user folder above History, so nothing from the test stays in the
			// documents folder.
			Directory.Delete(Path.GetDirectoryName(history), true);
		}
		form.Close();
	}
}
