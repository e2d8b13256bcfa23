/*
 * Covers the update check against a local HTTP server, writing and removing the per-user Run
 * registry entry, and the About box and link buttons of the main window.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AnyChatlog;
using Microsoft.Win32;
using RenvaVanLib;
using Xunit;

public class LibraryTests
{
	[Fact]
	public void UpdateCheckReadsTheProductInfoAndComparesVersions()
	{
		// Binding to port 0 lets the system pick a free port. The port is released at once and
		// reused in the HttpListener prefix.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		string url = "http://127.0.0.1:" + port + "/";
		string stub = File.ReadAllText(Path.Combine(TestApp.BinDir, "..", "..", "..", "..", "stubs", "anychatlog.xml"));
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(url);
		listener.Start();
		Thread server = new Thread(delegate()
		{
			try
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					string path = context.Request.Url.AbsolutePath;
					// /new serves the stub unchanged; every other path serves it with its version
					// replaced by the running version, and /missing answers with status 404.
					byte[] body = Encoding.UTF8.GetBytes(path == "/new" ? stub : stub.Replace("1.1.0", VerInfo.Version));
					context.Response.StatusCode = path == "/missing" ? 404 : 200;
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			}
			catch (Exception)
			{
			}
		});
		// A background thread cannot keep the test process alive. GetContext throws once the
		// listener stops, and the empty catch ends the loop.
		server.IsBackground = true;
		server.Start();
		try
		{
			// A newer online version returns its product info and the same version returns null. A
			// local version cut to its first three characters counts as older, so info is returned
			// again, and a 404 throws WebException.
			ProductInfo online = UpdateChecker.Check(VerInfo.Version, url + "new");
			Assert.Equal("1.1.0", online.Version);
			Assert.Equal(new DateTime(2026, 12, 1), online.Date);
			Assert.Null(UpdateChecker.Check(VerInfo.Version, url + "same"));
			Assert.NotNull(UpdateChecker.Check(VerInfo.Version.Substring(0, 3), url + "same"));
			Assert.Throws<WebException>(() => UpdateChecker.Check(VerInfo.Version, url + "missing"));
		}
		finally
		{
			listener.Stop();
		}
	}

	[Fact]
	public void AutoRunWritesAndRemovesTheRunEntry()
	{
		// Windows always has this key; Mono's own registry has it once created.
		Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").Close();
		// A unique value name keeps the test away from any other entry under Run.
		string name = "AnyChatlogTest" + Guid.NewGuid().ToString("N");

		AutoRun.EnableAutoRun(name, "/opt/My App/AnyChatlog.exe", "-min");
		// The path and the arguments are each quoted. A blank argument string leaves only the
		// quoted path.
		Assert.Equal("\"/opt/My App/AnyChatlog.exe\" \"-min\"", Run().GetValue(name));
		AutoRun.EnableAutoRun(name, "/opt/AnyChatlog.exe", " ");
		Assert.Equal("\"/opt/AnyChatlog.exe\"", Run().GetValue(name));

		AutoRun.DisableAutoRun(name);
		Assert.Null(Run().GetValue(name));
		// Disabling an entry that is already gone must not throw.
		AutoRun.DisableAutoRun(name);
	}

	static RegistryKey Run()
	{
		return Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
	}

	[Fact]
	public void AboutBoxShowsTheProductAndTogglesCredits()
	{
		TestApp.LoadSettings();
		FormMain form = TestApp.OpenMain();
		AboutBox about = null;
		bool credits = false;
		// Switches to the credits and back inside the modal box, recording the credits box's
		// visibility between the two clicks.
		TestApp.WithModals(delegate { TestApp.Call(form, "buttonAbout_Click"); }, delegate(Form box)
		{
			about = (AboutBox)box;
			TestApp.Call(about, "buttonCredits_Click");
			credits = TestApp.Get<TextBox>(about, "textBoxCredits").Visible;
			TestApp.Call(about, "buttonAbout_Click");
			box.Close();
		});
		form.Close();

		Assert.True(credits);
		Assert.False(TestApp.Get<TextBox>(about, "textBoxCredits").Visible);
		Assert.Equal(StringRes.S_ABOUT_TEXT, about.Text);
		Assert.Equal(VerInfo.Version, about.Version);
		Assert.Equal(VerInfo.Copyright, about.Copyright);
		// The logo is expected at exactly this pixel size.
		Assert.Equal(new System.Drawing.Size(310, 48), about.Logo.Size);
	}

	[Fact]
	public void LinksLeaveTheWindowOpenWhenNoBrowserTakesThem()
	{
		TestApp.LoadSettings();
		FormMain form = TestApp.OpenMain();
		// Each link handler must return without closing the main window when no browser takes the
		// link.
		TestApp.Call(form, "buttonWebsite_Click");
		TestApp.Call(form, "buttonHelp_Click");
		TestApp.Call(form, "pictureBoxDonation_Click");
		Assert.True(form.Visible);
		form.Close();
	}
}
