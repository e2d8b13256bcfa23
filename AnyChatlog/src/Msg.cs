/*
 * Holds one chat message whose timestamp string is split into numeric fields, read as UTC and
 * stored in local time. Recipients are copied into a private list that callers see only through
 * the read-only ToIndexer wrapper. HasSameSender compares two messages by sender or by a single
 * shared recipient. HasKeyword and HasAnyKeyword do case-insensitive substring search over the
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyChatlog
{
    class Msg
    {
        private ToIndexer toIndexer;

        /// <summary>
        /// Read-only view that keeps a reference to the list it wraps rather than a copy, so items
        /// added to that list later show through it.
        /// </summary>
        public class ToIndexer
        {
            private List<string> owner;

            public ToIndexer(List<string> owner)
            {
                this.owner = owner;
            }

            public string this[int index]
            {
                get { return owner[index]; }
            }

            public int Count
            {
                get { return owner.Count; }
            }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
        }
        private DateTime dateTime;

        public string From
        {
            get { return from; }
        }
        private string from;

        public ToIndexer To
        {
            get { return toIndexer; }
        }
        private List<string> to;

        public int SessionID
        {
            get { return sessionID; }
        }
        private int sessionID;

        public string Text
        {
            get { return text; }
        }
        private string text;

        public Msg(string dateTimeString, string from, List<string> to, int sessionID, string text)
        {
            // Example: "2010-05-04T13:22:07.123" splits into 2010, 05, 04, 13, 22, 07, 123. Only
            // the first six parts are used, and fewer than six throws IndexOutOfRangeException.
            char[] split = { '-', 'T', ':', '.' };
            string[] part = dateTimeString.Split(split);

            int year = int.Parse(part[0]);
            int month = int.Parse(part[1]);
            int day = int.Parse(part[2]);
            int hour = int.Parse(part[3]);
            int minute = int.Parse(part[4]);
            int second = int.Parse(part[5]);

            this.to = new List<string>();
            // The wrapper is built on the same list that AddRange fills below, so To shows the
            // recipients without exposing the list for changes.
            toIndexer = new ToIndexer(this.to);

            dateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc).ToLocalTime();
            this.from = from;
            // Copies the caller's recipients, so later changes to the caller's list do not alter
            // this message.
            this.to.AddRange(to);
            this.sessionID = sessionID;
            this.text = text;
        }

        /// <summary>
        /// Determines whether the specified message, m, has the same sender as this instance.
        /// </summary>
        /// <param name="m">The message to compare.</param>
        public bool HasSameSender(Msg m)
        {
            // Also true when each message has exactly one recipient and it is the same one.
            // Messages with several recipients match only by sender.
            if (from == m.from)
            {
                return true;
            }
            else if (to.Count == 1 && m.to.Count == 1 && to[0] == m.to[0])
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }

        public bool HasKeyword(string keyword)
        {
            // Both strings are lowercased with the current culture. An empty keyword always
            // matches, because IndexOf returns 0 for it.
            int keywordAt = text.ToLower().IndexOf(keyword.ToLower());
            if (keywordAt >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool HasAnyKeyword(string[] keywords)
        {
            // Stops at the first keyword found. An empty array returns false.
            foreach (string keyword in keywords)
            {
                if (HasKeyword(keyword))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
