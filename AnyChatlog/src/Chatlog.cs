using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace AnyChatlog
{
	/// <summary>
	/// Keeps every loaded session in list, newest first; filteredList is a view rebuilt only by
	/// Update, so the setters take effect only after Update is called.
	/// </summary>
	class Chatlog
	{
		List<Session> list = new List<Session>();
		List<Session> filteredList = new List<Session>();

		DateTime startDate = DateTime.MinValue;
		DateTime endDate = DateTime.MaxValue;
		string[] keywords = new string[0];
		bool matchAll = true;
		int limit = int.MaxValue;

		public int Count
		{
			get
			{
				return filteredList.Count;
			}
		}

		public Session this[int index]
		{
			get
			{
				return filteredList[index];
			}
		}

		public IEnumerator GetEnumerator()
		{
			return filteredList.GetEnumerator();
		}

		public void SetDateFilter(DateTime startDate, DateTime endDate)
		{
			this.startDate = startDate;
			this.endDate = endDate;
		}

		public void SetKeywordFilter(string[] keywords, bool matchAll)
		{
			this.keywords = keywords;
			this.matchAll = matchAll;
		}

		public void SetLimitFilter(int limit)
		{
			this.limit = limit;
		}

		/// <summary>
		/// A positive limit keeps the N earliest matches (the last N, as the list is newest first), a
		/// negative one keeps the N latest (the first N), and zero shows nothing. With 10 matches and
		/// limit 3, the first 7 are removed.
		/// </summary>
		public void Update()
		{
			filteredList.Clear();
			if (limit == 0) return;
			foreach (Session session in list)
			{
				if (session.IsInDateRange(startDate, endDate) &&
					session.HasKeywords(keywords, matchAll))
				{
					filteredList.Add(session);
				}
			}
			int abs_limit = Math.Abs(limit);
			if (abs_limit >= filteredList.Count) return;
			int count = filteredList.Count - abs_limit;
			if (limit > 0)
			{
				filteredList.RemoveRange(0, count);
			}
			else
			{
				filteredList.RemoveRange(abs_limit, count);
			}
		}

		public void Clear()
		{
			list.Clear();
			filteredList.Clear();
		}

		/// <summary>
		/// Expects each Message element in a fixed node order: From with one User, To with one or
		/// more User elements, then Text. The reads below step through that layout by position rather
		/// than by name.
		/// </summary>
		public void AddFromFile(string filename)
		{
			Session currentSession = null;

			XmlTextReader reader = new XmlTextReader(filename);
			reader.XmlResolver = null;
			try
			{
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element &&
						reader.Name == "Message")
					{
						string startTime = reader.GetAttribute("DateTime");
						int sessionID = int.Parse(reader.GetAttribute("SessionID"));
						reader.Read(); // From
						reader.Read(); // From's User
						string srcName = reader.GetAttribute("FriendlyName");
						reader.Read(); // end of From
						reader.Read(); // To
						reader.Read(); // To's first User
						List<string> dstList = new List<string>();
						dstList.Add(reader.GetAttribute("FriendlyName"));
						// Stops at the first node that is not a User, the end of To, so the following
						// read lands on Text.
						while (reader.Read() && reader.Name == "User")
						{
							dstList.Add(reader.GetAttribute("FriendlyName"));
						}
						reader.Read(); // Text
						reader.Read(); // Text's content
						string text = reader.Value;
						reader.Read(); // end of Text
						reader.Read(); // end of Message

						Msg msg = new Msg(startTime, srcName, dstList, sessionID, text);
						// Consecutive messages with the same SessionID join one session; a new session
						// is inserted before the first existing one that is not newer, keeping list
						// sorted newest first.
						if (currentSession == null || currentSession.ID != sessionID)
						{
							currentSession = new Session(msg);
							int i = 0;
							while (i < list.Count && currentSession.CompareTimeTo(list[i]) < 0) i++;
							list.Insert(i, currentSession);
						}
						else
						{
							currentSession.Add(msg);
						}
					}
				}
			}
			finally
			{
				reader.Close();
			}
			// Scans from the end so RemoveAt(i) never shifts an index still to be checked; of two
			// equal sessions, the earlier one in the list is kept.
			for (int i = list.Count - 1; i >= 0; i--)
			{
				for (int j = 0; j < i; j++)
				{
					if (list[i].IsSame(list[j]))
					{
						list.RemoveAt(i);
						break;
					}
				}
			}
		}
	}
}
