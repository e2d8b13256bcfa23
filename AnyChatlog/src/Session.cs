/*
 * Groups messages that share one session ID, kept in the order they were added. The constructor's
 * message sets ID and Start, and End is the time of the last message added, so both rely on that
 * order. Add throws ExSessionIDConflict for a message with a different ID. Callers can filter
 * sessions by date overlap and keywords, order them by start time and test two sessions for
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace AnyChatlog
{
    class ExSessionIDConflict : Exception
    {
        public ExSessionIDConflict() : base("Session ID conflicts with existing messages.") { }
    }

    class Session
    {
        public int ID
        {
            get { return list[0].SessionID; }
        }

        public DateTime Start
        {
            get { return list[0].DateTime; }
        }

        public DateTime End
        {
            get { return list[list.Count - 1].DateTime; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public Msg this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Never empty, because the constructor adds a message, so list[0] and list[Count - 1] are
        /// always valid.
        /// </summary>
        List<Msg> list = new List<Msg>();

        public Session(Msg msg)
        {
            list.Add(msg);
        }

        /// <summary>
        /// Non-generic enumerator, so foreach yields object unless the loop variable is typed as
        /// Msg.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        public void Add(Msg msg)
        {
            if (msg.SessionID == this.ID)
            {
                list.Add(msg);
            }
            else
            {
                throw new ExSessionIDConflict();
            }
        }

        /// <summary>
        /// Orders sessions by start time: negative when this session started earlier, zero when
        /// both started at the same moment.
        /// </summary>
        public int CompareTimeTo(Session session)
        {
            return Start.CompareTo(session.Start);
        }

        /// <summary>
        /// True when the session's calendar days overlap the range, inclusive at both ends.
        /// Example: a session from 3 May 23:00 to 4 May 01:00 is in range for 4 May to 4 May,
        /// because End.Date is not before the start date. Only the session's times are cut to
        /// dates, so an endDate carrying a time of day also admits sessions starting on that day.
        /// </summary>
        public bool IsInDateRange(DateTime startDate, DateTime endDate)
        {
            if (Start.Date.CompareTo(endDate) > 0)
            {
                return false;
            }
            if (End.Date.CompareTo(startDate) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether this instance has keywords with the specified keywords and matchAll.
        /// </summary>
        /// <returns>
        /// If keywords have length 0, return true;
        /// If matchAll, return true only if every keyword is found in the container messages;
        /// If not matchAll, return true if one of the keywords is found in the container messages.
        /// </returns>
        public bool HasKeywords(string[] keywords, bool matchAll)
        {
            if (keywords.Length == 0)
            {
                return true;
            }

            // For each keyword the messages are scanned until one contains it. In any-match mode
            // the first hit returns true, and in all-match mode the scan moves on to the next
            // keyword.
            foreach (string keyword in keywords)
            {
                bool needBreak = false;
                foreach (Msg msg in list)
                {
                    if (msg.HasKeyword(keyword))
                    {
                        if (!matchAll)
                        {
                            return true;
                        }
                        needBreak = true;
                        break;
                    }
                }
                // A keyword found in no message makes an all-match search fail at once.
                if (matchAll && !needBreak)
                {
                    return false;
                }
            }
            if (matchAll)
            {
                return true;
            }
            // Does not match all; not match any.
            return false;
        }

        /// <summary>
        /// Compares only the ID and the first and last timestamps, not the messages between them.
        /// </summary>
        public bool IsSame(Session s)
        {
            if (this.ID == s.ID && this.Start.Equals(s.Start) && this.End.Equals(s.End))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
