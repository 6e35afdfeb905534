using System;
using System.Linq;
using Logger.Client;
using Xunit;

public class LogBookTests
{
	[Fact]
	public void Each_writer_appends_one_entry_with_its_own_text()
	{
		var before = LogBook.Entries.Count();
		LogBook.Add("|add");
		LogBook.InfoFormat("info {0}", 1);
		LogBook.WarnFormat("warn {0}", 2);
		LogBook.ErrorFormat("error {0}", 3);
		LogBook.WriteException(new InvalidOperationException("boom"));
		LogBook.InfoFormat("bad {1}", 1);

		var added = LogBook.Entries.Skip(before).ToList();
		Assert.Equal(5, added.Count);
		Assert.EndsWith("|add", added[0]);
		Assert.DoesNotContain(": ", added[0]);
		Assert.EndsWith(": info 1", added[1]);
		Assert.EndsWith(": Warn: warn 2", added[2]);
		Assert.EndsWith(": Error: error 3", added[3]);
		Assert.Contains(": Error: System.InvalidOperationException: boom boom", added[4]);
	}

	[Fact]
	public void Reaching_3040_entries_drops_the_oldest_1520()
	{
		for (var n = LogBook.Entries.Count(); n < 3039; n++)
			LogBook.Add(" fill " + n);
		var full = LogBook.Entries.ToList();
		Assert.Equal(3039, full.Count);

		LogBook.Add(" last");

		var kept = LogBook.Entries.ToList();
		Assert.Equal(1520, kept.Count);
		Assert.Equal(full.Skip(1520), kept.Take(1519));
		Assert.EndsWith(" last", kept[1519]);
	}
}
