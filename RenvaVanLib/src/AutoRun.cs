using System;
using Microsoft.Win32;

namespace RenvaVanLib
{
	/// <summary>
	/// Provides methods for enabling/disabling Auto Run for your program.
	/// </summary>
	/// <remarks>
	/// This class uses registry key [HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run]
	/// for your configuration, thus allowing your application to run at startup.
	/// </remarks>
	public static class AutoRun
	{
	    private static string Quote(string s)
	    {
	        return "\"" + s + "\"";
	    }

	    /// <summary>
	    /// Opened writable. OpenSubKey returns null when the key does not exist.
	    /// </summary>
	    private static RegistryKey OpenAutoRunKey()
	    {
	        return Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
	    }
	    
	    /// <summary>
	    /// Enable Auto-Run for your application with its command line.
	    /// </summary>
	    /// <param name="appName">Your application name, for display in key</param>
	    /// <param name="appPath">Your application path</param>
	    /// <param name="arg">Optional argument to your application</param>
	    public static void EnableAutoRun(string appName, string appPath, string arg) //throws Exception
	    {
	        // Path and argument are each wrapped in double quotes so spaces survive. Example:
	        // C:\My App\a.exe with "-min" becomes "C:\My App\a.exe" "-min". Quotes inside them are
	        // not escaped.
	        appPath = Quote(appPath);
	        // A null, empty or whitespace-only argument is left out.
	        if (arg != null && arg.Trim() != "")
	            appPath += " " + Quote(arg);
	            
	        RegistryKey runKey = OpenAutoRunKey();
	        // appName is the value name under Run. An existing entry of that name is overwritten.
	        runKey.SetValue(appName, appPath);
	        runKey.Close();
	    }
	    
	    /// <summary>
	    /// Disable Auto-Run for your application.
	    /// </summary>
	    /// <param name="appName">Your application name, for display in key</param>
	    public static void DisableAutoRun(string appName) //throws Exception
	    {
	        RegistryKey runKey = OpenAutoRunKey();
	        // DeleteValue throws ArgumentException for a missing value, so it is only called when
	        // the value exists.
	        if (runKey.GetValue(appName) != null)
	            runKey.DeleteValue(appName);
	        runKey.Close();
	    }
	}
}
