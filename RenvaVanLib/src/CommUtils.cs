using System;
using System.Windows;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace RenvaVanLib
{
	public static class CommUtils
	{
		/// <summary>
		/// CreateDirectory also creates any missing parent folders.
		/// </summary>
		public static void CreateDirIfNotExists(string dir)
		{
		    if (!Directory.Exists(dir))
		        Directory.CreateDirectory(dir);
		}
		
		/// <summary>
		/// Start a web URL by calling Process.Start().
		/// </summary>
		/// <param name="URL">URL to open</param>
		public static void OpenWebPage(string URL)
		{
			// Only Win32Exception is swallowed, for example when nothing can open the target.
			// Other exceptions reach the caller.
			try
			{
				Process.Start(URL);
			}
			catch(System.ComponentModel.Win32Exception)
			{
			}
		}
		
		/// <summary>
		/// Empty and whitespace-only tokens are dropped, but kept tokens are not trimmed. Example:
		/// "a, ,b" split on ',' gives "a" and "b". The text " a" stays " a".
		/// </summary>
		public static string[] SplitIgnoresEmpty(string s, params char[] seperators)
		{
			string[] tokens = s.Split(seperators);
			List<string> nonBlankTokens = new List<string>();
			
			for (int i=0; i < tokens.Length; i++)
			{
				if ( tokens[i].Trim() != "")
					nonBlankTokens.Add(tokens[i]);
			}
			return nonBlankTokens.ToArray();
		}
		
		/// <summary>
		/// Returns the names of files (including their paths) that match the
		/// specified search pattern in the specified directory, using a value
		/// to determine whether to search subdirectories.
		/// </summary>
		/// <param name="path">The relative or absolute path to the directory.</param>
		/// <param name="pattern">The search string to match.</param>
		/// <param name="recursive">true to search all subdirectories; otherwise, false.</param>
		/// <returns>
		/// An array of file names that match the specified search pattern and option. 
		/// The file names include the full path. If no files are found, 
		/// the method returns an empty array.
		/// </returns>
		public static string[] SearchFiles(string path, string pattern, bool recursive)
		{
		    // A missing directory yields an empty array instead of an exception.
		    if (!Directory.Exists(path))
		       return new string[0];
		       
		    SearchOption option;
		    if (recursive)
		        option = SearchOption.AllDirectories;
		    else
		        option = SearchOption.TopDirectoryOnly;

		    // The pattern uses Directory.GetFiles wildcard rules. With AllDirectories, an
		    // unreadable subfolder makes the whole call throw.
		    return Directory.GetFiles(path, pattern, option);
		}
		
		/// <summary>
		/// If given path does not end with a backslash, return a path with backslash appended to it
		/// </summary>
		/// <param name="path">A path that may or may not be ended with a backslash</param>
		/// <returns>A backslash-ended path</returns>
		public static string ForceBackSlash(string path)
		{
		    // Example: "C:\Temp" gives "C:\Temp\", and a path that already ends with a backslash
		    // comes back unchanged. An empty string gives "\".
		    if (path.EndsWith(@"\"))
		        return path;
		    return path + @"\";
		}
	}
}
