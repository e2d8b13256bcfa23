/*
 * Holds one email and an ordered list of chatlog file paths. Indexes passed to GetFile and
 * RemoveFile must be in range, or the List throws ArgumentOutOfRangeException.
 */
using System.Collections.Generic;

namespace AnyChatlog
{
	class Contact
	{
		List<string> files = new List<string>();
		string email;

		public string Email
		{
			get
			{
				return email;
			}
			set
			{
				email = value;
			}
		}

		public int FilesCount
		{
			get
			{
				return files.Count;
			}
		}

		public string GetFile(int index)
		{
			return files[index];
		}

		public void ClearFiles()
		{
			files.Clear();
		}

		public void AddFile(string chatlogFile)
		{
			files.Add(chatlogFile);
		}

		public void RemoveFile(int index)
		{
			files.RemoveAt(index);
		}
	}
}
