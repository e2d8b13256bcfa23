/*
 * Checks that Chatlog groups messages from chatlog files into sessions by session ID, lists them
 * newest first, merges sessions repeated across files, and narrows them with limit, date and
 * keyword filters. Each test builds the same chatlog with Load, sets filters, calls Update, and
 * then reads the session IDs back through Ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AnyChatlog;
using Xunit;

public class ChatlogTests
{
	/// <summary>
	/// Each day string is joined with a time to form a message's UTC timestamp; the day at index i
	/// holds session i+1.
	/// </summary>
	static readonly string[] Days = { "2026-03-01", "2026-03-02", "2026-03-03", "2026-03-04" };

	/// <summary>
	/// Four sessions, one a day, over two files; the archive repeats the first session.
	/// </summary>
	static Chatlog Load()
	{
		string dir = TestApp.TempDir();
		Chatlog chatlog = new Chatlog();
		// The first file holds sessions 1 and 3. The second file repeats both messages of session
		// 1 and adds sessions 2 and 4, so the merged session 1 must keep two messages, not four.
		chatlog.AddFromFile(TestApp.WriteLog(dir, "ann@hotmail.com", "",
			TestApp.Message(1, Days[0] + "T10:00:00", "Ann", "tea?", "Bob"),
			TestApp.Message(1, Days[0] + "T10:01:00", "Bob", "yes", "Ann"),
			TestApp.Message(3, Days[2] + "T10:00:00", "Ann", "coffee", "Bob")));
		chatlog.AddFromFile(TestApp.WriteLog(dir, "ann@hotmail.com", " - archive",
			TestApp.Message(1, Days[0] + "T10:00:00", "Ann", "tea?", "Bob"),
			TestApp.Message(1, Days[0] + "T10:01:00", "Bob", "yes", "Ann"),
			TestApp.Message(2, Days[1] + "T10:00:00", "Ann", "tea and cake", "Bob"),
			TestApp.Message(4, Days[3] + "T10:00:00", "Ann", "cake", "Bob")));
		return chatlog;
	}

	static int[] Ids(Chatlog chatlog)
	{
		List<int> ids = new List<int>();
		foreach (Session session in chatlog)
			ids.Add(session.ID);
		return ids.ToArray();
	}

	[Fact]
	public void FilesAreGroupedIntoSessionsNewestFirstWithoutDuplicates()
	{
		Chatlog chatlog = Load();
		chatlog.Update();

		Assert.Equal(new[] { 4, 3, 2, 1 }, Ids(chatlog));
		Assert.Equal(2, chatlog[3].Count);
		Assert.Equal("Bob", chatlog[3][1].From);
		Assert.Equal("yes", chatlog[3][1].Text);
		// Timestamps are written as UTC, so the end is compared in local time. Index 3 is session
		// 1, which ends at its second message.
		Assert.Equal(new DateTime(2026, 3, 1, 10, 1, 0, DateTimeKind.Utc).ToLocalTime(), chatlog[3].End);
	}

	[Fact]
	public void LimitKeepsTheEarliestOrLatestSessionsNewestFirst()
	{
		Chatlog chatlog = Load();

		// A positive limit keeps the earliest sessions (1 and 2), a negative limit keeps the
		// latest (3 and 4), and a limit above the count keeps all four, newest first in each case.
		chatlog.SetLimitFilter(2);
		chatlog.Update();
		Assert.Equal(new[] { 2, 1 }, Ids(chatlog));

		chatlog.SetLimitFilter(-2);
		chatlog.Update();
		Assert.Equal(new[] { 4, 3 }, Ids(chatlog));

		chatlog.SetLimitFilter(10);
		chatlog.Update();
		Assert.Equal(new[] { 4, 3, 2, 1 }, Ids(chatlog));
	}

	[Fact]
	public void DateAndKeywordFiltersSelectSessions()
	{
		Chatlog chatlog = Load();
		DateTime day2 = new DateTime(2026, 3, 2);

		chatlog.SetDateFilter(day2, day2.AddDays(1));
		chatlog.Update();
		Assert.Equal(new[] { 3, 2 }, Ids(chatlog));

		chatlog.SetDateFilter(DateTime.MinValue, DateTime.MaxValue);
		// With match-all, only session 2 holds both keywords, and "TEA" still matches, so case is
		// ignored. With match-any, sessions 4, 2 and 1 remain.
		chatlog.SetKeywordFilter(new[] { "TEA", "cake" }, true);
		chatlog.Update();
		Assert.Equal(new[] { 2 }, Ids(chatlog));

		chatlog.SetKeywordFilter(new[] { "tea", "cake" }, false);
		chatlog.Update();
		Assert.Equal(new[] { 4, 2, 1 }, Ids(chatlog));

		chatlog.SetKeywordFilter(AnyChatlog.AppUtils.SplitKeywords("milk, ;."), false);
		chatlog.Update();
		Assert.Empty(Ids(chatlog));
	}
}
