/*
 * Recovers an email address from a chatlog file name by trial. It splits the name into a local
 * part and a remainder, joins the local part to each known domain in turn, and returns the first
 * candidate whose hash string equals the remainder.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;

namespace AnyChatlog
{
	static class WindowsLive
	{
		static List<string> domains;

		static WindowsLive()
		{
			domains = new List<string>();
			domains.Add("hotmail.com");
			domains.Add("msn.com");
			domains.Add("gmail.com");
			domains.Add("googlemail.com");
			domains.Add("yahoo.com");
			domains.Add("sina.com");
			domains.Add("mail.com");
			domains.Add("aol.com");
		}

		public static bool IsValidEmail(string email)
		{
			if (email == "") return false;

			Regex pattern = new Regex(@"[a-zA-Z0-9_\-\.]+@[a-zA-Z0-9_\-\.]+\.[a-zA-Z]{2,4}");
			Match match = pattern.Match(email);
			// Match finds the first hit anywhere in the input, so comparing it with the whole
			// input rejects strings that have extra characters around an address.
			return match.Value == email;
		}

		public static string EmailToID(string email)
		{
			if (!IsValidEmail(email)) throw new ExInvalidEmail(email);
			email = email.ToLower();
			uint sum = 0;
			foreach (char c in email)
			{
				// Polynomial hash over the lowercased text. For "ab" it gives 97*101+98 = 9895,
				// and uint arithmetic wraps modulo 2^32 unless overflow checking is on.
				sum *= 101;
				sum += c;
			}
			return sum.ToString();
		}

		public static string ChatlogFilenameToEmail(string chatlogFilename)
		{
			chatlogFilename = Path.GetFileNameWithoutExtension(chatlogFilename);
			int i = chatlogFilename.ToLower().LastIndexOf(" - archive");
			if (i != -1) chatlogFilename = chatlogFilename.Substring(0, i);
			foreach (string domain in domains)
			{
				// Both parts stay non-empty. Candidates failing IsValidEmail throw and are
				// skipped, and if no split matches, the stripped name is returned.
				for (int part1length = 1; part1length < chatlogFilename.Length; part1length++)
				{
					string part1 = chatlogFilename.Substring(0, part1length);
					string part2 = chatlogFilename.Substring(part1length);
					string email = part1 + "@" + domain;
					try
					{
						if (EmailToID(email) == part2) return email;
					}
					catch (ExInvalidEmail)
					{
					}
				}
			}
			return chatlogFilename;
		}
	}
}
