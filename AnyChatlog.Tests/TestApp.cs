using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AnyChatlog;
using RenvaVanLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Sets the library up as Program.Main does, from the exe and the Languages folder that the
/// build copies beside the tests, and helps the tests reach the screens' private parts.
/// </summary>
static class TestApp
{
	public static readonly string BinDir = AppDomain.CurrentDomain.BaseDirectory;
	public static readonly string LangDir = Path.Combine(BinDir, "Languages");

	static TestApp()
	{
		VerInfo.Initialize(Path.Combine(BinDir, "AnyChatlog.exe"));
		MultiLang.AddMacro("{APP}", VerInfo.Name);
		MultiLang.AddMacro("{N}", "\n");
		MultiLang.Initialize(LangDir, "en");
		MsgBox.Translate(StringRes.S_TITLE_ERR, StringRes.S_TITLE_QRY, StringRes.S_TITLE_INFO);
		Balloon.Translate(StringRes.S_TITLE_ERR, StringRes.S_TITLE_INFO);
	}

	/// <summary>
	/// Settings of a later run (FirstRun false, so no first-run box) reading the given folders.
	/// </summary>
	public static void LoadSettings(params string[] folders)
	{
		Settings.LoadDefault();
		Settings.FirstRun = false;
		Settings.ChatlogFolders = folders;
	}

	public static string TempDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), "anychatlog-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	public static string Message(int session, string utc, string from, string text, params string[] to)
	{
		string users = "";
		foreach (string user in to)
			users += "<User FriendlyName=\"" + user + "\"/>";
		return "<Message Date=\"\" Time=\"\" DateTime=\"" + utc + ".000Z\" SessionID=\"" + session + "\"><From><User FriendlyName=\""
			+ from + "\"/></From><To>" + users + "</To><Text Style=\"\">" + text + "</Text></Message>";
	}

	/// <summary>
	/// Writes a chatlog file named as the messenger names it: user, EmailToID(address), suffix.
	/// </summary>
	public static string WriteLog(string dir, string email, string suffix, params string[] messages)
	{
		string file = Path.Combine(dir, email.Substring(0, email.IndexOf('@')) + WindowsLive.EmailToID(email) + suffix + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<Log FirstSessionID=\"1\" LastSessionID=\"9\">\n"
			+ string.Join("\n", messages) + "\n</Log>\n");
		return file;
	}

	public static FormMain OpenMain()
	{
		FormMain form = new FormMain();
		form.Show();
		return form;
	}

	public static T Get<T>(object obj, string field)
	{
		return (T)obj.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
	}

	/// <summary>
	/// Calls a private method, an event handler when no arguments are given.
	/// </summary>
	public static void Call(object obj, string method, params object[] args)
	{
		if (args.Length == 0)
			args = new object[] { null, EventArgs.Empty };
		try
		{
			obj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
		}
		catch (TargetInvocationException ex)
		{
			throw ex.InnerException;
		}
	}

	/// <summary>
	/// Runs action while a timer hands each modal form that opens (a dialog or a message box) to
	/// handle, which must close it; returns the titles of those forms in order.
	/// </summary>
	public static List<string> WithModals(Action action, Action<Form> handle)
	{
		List<string> titles = new List<string>();
		HashSet<Form> handled = new HashSet<Form>();
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal && handled.Add(form))
				{
					titles.Add(form.Text);
					handle(form);
					break;
				}
			}
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			timer.Dispose();
		}
		return titles;
	}
}
