/*
 * Caches product details read from a file's version resource plus the file's last-write date.
 * Initialize must run before the read-only properties are used, since they are null until then.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RenvaVanLib
{
	public static class VerInfo
	{
	    private static string version;    //version.number
	    private static string name;    //app name "MyApp"
	    private static string nameVersion;    //by 'name' + 'version'
	    private static string copyright;
	    private static string date;    //1 Jan 2007
	    private static string company;    //MyCompany
	    
	    public static string Version
	    {
	        get { return version; }
	    }
	    
	    public static string Name
	    {
	        get { return name; }
	    }
	    
	    public static string NameVersion
	    {
	        get { return nameVersion; }
	    }
	    
	    public static string Copyright
	    {
	        get { return copyright; }
	    }
	    
	    public static string Date
	    {
	        get { return date; }
	    }
	    
	    public static string Company
	    {
	        get { return company; }
	    }

		public static void Initialize(string filename)
		{
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filename);
		    name = fvi.ProductName;
		    version = fvi.ProductVersion;
		    // Joined with a single space, e.g. name "MyApp" and version "1.2" give "MyApp 1.2".
		    nameVersion = name + " " + version;
		    copyright = fvi.LegalCopyright;
		    company = fvi.CompanyName;

		    FileInfo fileInfo = new FileInfo(filename);
		    // The date comes from the file system's last-write time, not from the version
		    // resource.
		    DateTime dt = fileInfo.LastWriteTime;
		    
		    // ToShortDateString follows the current culture's short date pattern, so the text
		    // differs between locales.
		    date = dt.Date.ToShortDateString();   //a hack to remove the 12:00:00 AM from string
		}
	}

}
