/*
 * Checks the ADORUN text helpers: mobans filling 【name】 slots in a template from a table of
 * choices, the canTongyong family removing or replacing spans that a pattern with a [*] wildcard
 * matches, TihuanShuangzifu collapsing repeated separators, and the two random-number helpers.
 * Random results are checked by running many times and asserting on the set of outcomes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RUN;
using Xunit;

public class TextTests
{
    private readonly ADORUN run = new ADORUN();

    /// <summary>A first table with the columns mobans reads, one row per name.</summary>
    private static DataSet Names(params string[][] rows)
    {
        // Columns are filled by position: ConText is the name, str3 the choices split on line
        // breaks, n3 the mode and n4 the start option that mode 2 reads.
        DataTable table = new DataTable();
        foreach (string column in new[] { "ConText", "str3", "n3", "n4" })
            table.Columns.Add(column);
        foreach (string[] row in rows)
            table.Rows.Add(row);
        DataSet names = new DataSet();
        names.Tables.Add(table);
        return names;
    }

    [Fact]
    public void MobansMode0ChoosesEachSlotOnItsOwnAndMode1OnceForAll()
    {
        HashSet<string> mode0 = new HashSet<string>();
        for (int i = 0; i < 60; i++)
        {
            // Mode 0 picks for each slot on its own, so mixed results such as ApBqC appear; mode 1
            // picks one choice for every slot of the name.
            mode0.Add(run.mobans(Names(new[] { "x", "p\r\nq", "0", "" }), "A【x】B【x】C", "0"));
            string mode1 = run.mobans(Names(new[] { "x", "p\r\nq", "1", "" }), "A【x】B【x】C", "0");
            Assert.Contains(mode1, new[] { "ApBpC", "AqBqC" });
        }
        // Every mode 0 result must be one of the four combinations, and over 60 runs the mixed one
        // must turn up at least once.
        Assert.Subset(new HashSet<string> { "ApBpC", "ApBqC", "AqBpC", "AqBqC" }, mode0);
        Assert.Contains("ApBqC", mode0);
    }

    [Fact]
    public void MobansMode2FillsSlotsInOrderAndRepeatsAShortList()
    {
        Assert.Equal("a,b,c", run.mobans(Names(new[] { "x", "a\r\nb\r\nc", "2", "" }), "【x】,【x】,【x】", "0"));
        // The blank line is dropped and the leading space trimmed, so the list is a and b, and
        // five slots wrap round to a,b,a,b,a.
        Assert.Equal("a,b,a,b,a", run.mobans(Names(new[] { "x", "a\r\n\r\n b", "2", "" }), "【x】,【x】,【x】,【x】,【x】", "0"));
        // A one-item list fills any number of slots, here 40.
        Assert.Equal(new string('a', 40), run.mobans(Names(new[] { "x", "a", "2", "" }), string.Concat(Enumerable.Repeat("【x】", 40)), "0"));
    }

    [Fact]
    public void MobansMode2RotationKeepsTheOrderFromARandomStart()
    {
        for (int i = 0; i < 20; i++)
        {
            // With n4 set to 1 the start is random but the order is kept, so only the three
            // rotations of abc can come out.
            string text = run.mobans(Names(new[] { "x", "a\r\nb\r\nc", "2", "1" }), "【x】【x】【x】", "0");
            Assert.Contains(text, new[] { "abc", "bca", "cab" });
        }
    }

    [Fact]
    public void MobansExpandsANestedNameInsideAChoice()
    {
        DataSet names = Names(new[] { "x", "big 【y】", "1", "" }, new[] { "y", "cat", "0", "" });
        // The choice for x holds a slot for y, which is filled in turn.
        Assert.Equal("a big cat", run.mobans(names, "a 【x】", "0"));
        // A span that names no row stays once, with the text around it, in either mode.
        foreach (string mode in new[] { "0", "1" })
            Assert.Equal("a big p【zzz】q", run.mobans(Names(new[] { "x", "big 【y】", "1", "" }, new[] { "y", "p【zzz】q", mode, "" }), "a 【x】", "0"));
    }

    [Fact]
    public void MobansTest1RemovesSpansThatNameNoRow()
    {
        DataSet names = Names(new[] { "x", "p", "1", "" });
        // The last argument chooses whether a span naming no row is kept, with 0, or removed, with
        // 1.
        Assert.Equal("a【zzz】bp", run.mobans(names, "a【zzz】b【x】", "0"));
        Assert.Equal("abp", run.mobans(names, "a【zzz】b【x】", "1"));
    }

    [Fact]
    public void CanTongyongRemovesSpansAndPrefixOrSuffixParts()
    {
        // 【[*]】 removes each bracketed span; [*]KEY removes everything up to and including the
        // last KEY, KEY[*] everything from the first KEY on, and text without the pattern comes
        // back unchanged.
        Assert.Equal("abc", run.canTongyong("a【x】b【y】c", "【[*]】"));
        Assert.Equal("tail", run.canTongyong("headKEYmidKEYtail", "[*]KEY"));
        Assert.Equal("head", run.canTongyong("headKEYmidKEYtail", "KEY[*]"));
        Assert.Equal("plain", run.canTongyong("plain", "KEY"));
    }

    [Fact]
    public void CanTongyong3PairsASuffixOnlyAfterItsPrefix()
    {
        // A closing bracket before any opening one, and an opening one never closed, are left as
        // they are.
        Assert.Equal("】ab", run.canTongyong3("】a【x】b", "【[*]】"));
        Assert.Equal("a【x", run.canTongyong3("a【x", "【[*]】"));
    }

    [Fact]
    public void CanTongyongTHReplacesSpansAndPrefixOrSuffixParts()
    {
        // The matching is that of canTongyong, but each match becomes the replacement text.
        Assert.Equal("a#b#c", run.canTongyongTH("a<x>b<y>c", "<[*]>", "#"));
        Assert.Equal("#tail", run.canTongyongTH("headKEYmidKEYtail", "[*]KEY", "#"));
        Assert.Equal("head#", run.canTongyongTH("headKEYmidKEYtail", "KEY[*]", "#"));
    }

    [Fact]
    public void CanTongyongTH3KeepsASpanThatEqualsTheReplacement()
    {
        // A span that already equals the replacement comes out the same, so both inputs give one
        // result.
        Assert.Equal("a<k>b<k>c", run.canTongyongTH3("a<x>b<k>c", "<[*]>", "<k>"));
        Assert.Equal("a<k>b<k>c", run.canTongyongTH3("a<k>b<k>c", "<[*]>", "<k>"));
    }

    [Fact]
    public void TihuanShuangzifuCollapsesRuns()
    {
        // Runs of the separator become one; an empty separator leaves the text as it is.
        Assert.Equal("a|b|c", run.TihuanShuangzifu("a||||||||b||c", "|"));
        Assert.Equal("a  b", run.TihuanShuangzifu("a  b", ""));
    }

    [Fact]
    public void RandomNumbersStayWithinTheBoundsAndBadBoundsGiveZero()
    {
        HashSet<int> seen = new HashSet<int>();
        for (int i = 0; i < 200; i++)
        {
            // Both bounds are inclusive, and over 200 draws each of 3, 4 and 5 must appear.
            seen.Add(run.NhuoqusuijiINT(3, 5));
            seen.Add(run.NhuoqusuijiSTR("3", "5"));
        }
        Assert.Equal(new HashSet<int> { 3, 4, 5 }, seen);
        // A lower bound above the upper one, or a string that is not a number, gives 0.
        Assert.Equal(0, run.NhuoqusuijiINT(5, 1));
        Assert.Equal(0, run.NhuoqusuijiSTR("x", "5"));
        Assert.Equal(0, run.NhuoqusuijiSTR("3", ""));
    }
}
