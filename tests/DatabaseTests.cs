/*
 * Exercises the database helpers of dt.Database and ADORUN against a temporary SQLite file,
 * reached through the OleDb and SqlClient classes that pass the connection string's Data Source on
 * to Mono.Data.Sqlite. xUnit makes a new instance for each test, so the constructor builds a fresh
 * file holding a two-row goods table, and Dispose deletes it along with the .sql copy that one
 * test makes. The Provider key in the Jet-style string is dropped by ToSqlite, so the same file
 * serves both paths. Some checks look into ADORUN's private connection or this process's open file
 * handles to see what the calls leave open.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RUN;
using Xunit;

public class DatabaseTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates the file empty, and ToSqlite sets FailIfMissing, so queries need an
    /// existing file; the tests on missing files rely on that flag.
    /// </summary>
    private readonly string file = Path.GetTempFileName();
    private readonly string conn;
    private readonly dt.Database db = new dt.Database();
    private readonly ADORUN run = new ADORUN();

    public DatabaseTests()
    {
        // An empty file is an empty database; Insert runs any statement.
        conn = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + file;
        // Both setup statements must report 1; the insert adds A01 Widget and B02 Gadget, the rows
        // that the later assertions count and order.
        Assert.Equal(1, db.Insert("create table goods (code text, name text)", file));
        Assert.Equal(1, db.Insert("insert into goods values ('A01', 'Widget'), ('B02', 'Gadget')", file));
    }

    public void Dispose()
    {
        File.Delete(file);
        // Only the SQL Server test creates this copy, and File.Delete does nothing for an absent
        // file, so every other test still ends cleanly.
        File.Delete(file + ".sql");
    }

    private string ConnectionState()
    {
        // Reads ADORUN's private instance field named connection and then its State property by
        // reflection, giving names such as Open or Closed; it throws a null reference if the field
        // is not found.
        object connection = typeof(ADORUN).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(run);
        return connection.GetType().GetProperty("State").GetValue(connection, null).ToString();
    }

    /// <summary>Whether this process still holds the file open.</summary>
    private static bool FileIsOpen(string path)
    {
        // Lists /proc/<pid>/fd with ls -l, where each descriptor shows as a link to the path it
        // holds open, so a match means a handle in this process still refers to the file; this
        // works only where /proc exists.
        ProcessStartInfo list = new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd");
        list.UseShellExecute = false;
        list.RedirectStandardOutput = true;
        using (Process ls = Process.Start(list))
            return ls.StandardOutput.ReadToEnd().Contains(path);
    }

    [Fact]
    public void GetDataSetAndGetDataTableReadAQuery()
    {
        // Ordering by code descending puts B02 first, so row 0 is Gadget.
        Assert.Equal("Gadget", db.GetDataSet("select * from goods order by code desc", file).Tables[0].Rows[0]["name"]);
        Assert.Equal(2, db.GetDataTable("select * from goods", file).Rows.Count);
        // A query on a table that does not exist gives an empty DataSet from GetDataSet but null
        // from GetDataTable.
        Assert.Empty(db.GetDataSet("select * from nothing", file).Tables);
        Assert.Null(db.GetDataTable("select * from nothing", file));
        // A missing file gives null rather than an exception, and since SQLite is told to fail on
        // a missing file, none is created.
        Assert.Null(db.GetDataTable("select * from goods", file + ".missing"));
        Assert.False(File.Exists(file + ".missing"));
    }

    [Fact]
    public void InsertUpdateAndDeleteGiveOneAndZeroForABadStatement()
    {
        // Each statement touches one row, so both helpers return 1; after A01 is deleted, only the
        // renamed B02 is left at row 0.
        Assert.Equal(1, db.Update("update goods set name = 'Gizmo' where code = 'B02'", file));
        Assert.Equal(1, db.Delete("delete from goods where code = 'A01'", file));
        Assert.Equal("Gizmo", db.GetDataTable("select * from goods", file).Rows[0]["name"]);
        // A failing statement and a missing file both give 0 instead of throwing.
        Assert.Equal(0, db.Insert("insert into nothing values (1)", file));
        Assert.Equal(0, db.Delete("delete from goods", file + ".missing"));
    }

    [Fact]
    public void OpenServesScalarsReadersAndATransaction()
    {
        // Open keeps one connection for the calls that follow up to Close; Begin and Commit wrap
        // the two scalar queries in a transaction on it.
        db.Open(file);
        db.Begin();
        Assert.Equal(2, db.ExecuteScalar("select count(*) from goods"));
        // A scalar query on a missing table comes back as 0, not as an exception.
        Assert.Equal(0, db.ExecuteScalar("select count(*) from nothing"));
        db.Commit();
        var reader = db.GetDataReader("select code, name from goods order by code");
        Assert.True(reader.HasRows);
        Assert.True(reader.Read());
        Assert.Equal("A01", reader["code"]);
        Assert.Equal("Widget", reader[1]);
        reader.Close();
        Assert.True(reader.IsClosed);
        // A reader query that fails gives null.
        Assert.Null(db.GetDataReader("select * from nothing"));
        db.Close();
    }

    [Fact]
    public void OpenACloseDAndDisposeOpenAndCloseTheSharedConnection()
    {
        run.OPEN_A(conn);
        Assert.Equal("Open", ConnectionState());
        run.CLOSE_D();
        Assert.Equal("Closed", ConnectionState());
        run.OPEN_A(conn);
        // Opening an already open connection leaves it open, and the second Dispose below, on a
        // closed connection, must not throw.
        run.OPEN_A(conn);
        Assert.Equal("Open", ConnectionState());
        run.Dispose();
        Assert.Equal("Closed", ConnectionState());
        run.Dispose();
    }

    [Fact]
    public void RunSqlDataReturnsRowsAndCheckSqlDataTellsResultSets()
    {
        Assert.Equal(2, run.RUN_SQLDATA("select * from goods", conn).Tables[0].Rows.Count);
        Assert.Equal("Widget", run.RUN_SQLDATA_new("select * from goods where code = 'A01'", conn).Tables[0].Rows[0]["name"]);
        // Check_SQLDATA is true for a select even when it matches no rows, and false for an
        // update, which returns no result set.
        Assert.True(run.Check_SQLDATA("select * from goods where code = 'none'", conn));
        Assert.False(run.Check_SQLDATA("update goods set name = name", conn));
    }

    [Fact]
    public void SqlServerCallsReturnRowsOrNullAndUpdateSqlTellsChangedRows()
    {
        // A copy that nothing else has opened, so that an open file tells of these calls alone.
        string copy = file + ".sql";
        // The three-argument overloads go through the SqlClient classes, whose Fill disposes its
        // select command; FileIsOpen after each call shows that nothing keeps the copy open.
        File.Copy(file, copy);
        string sqlConn = "Data Source=" + copy;
        Assert.Equal(2, run.RUN_SQLDATA("select * from goods", sqlConn, 0).Tables[0].Rows.Count);
        Assert.False(FileIsOpen(copy));
        Assert.Equal(2, run.RUN_SQLTabaleIndex("select * from goods", sqlConn, 0).Tables[0].Rows.Count);
        Assert.False(FileIsOpen(copy));
        // An empty or null query gives null instead of a DataSet.
        Assert.Null(run.RUN_SQLDATA("", sqlConn, 0));
        Assert.Null(run.RUN_SQLTabaleIndex(null, sqlConn, 0));
        // UpdateSql is true when the statement changed a row and false when it changed none.
        Assert.True(run.UpdateSql(sqlConn, "update goods set name = 'Gizmo' where code = 'B02'"));
        Assert.False(run.UpdateSql(sqlConn, "update goods set name = 'Gizmo' where code = 'none'"));
    }

    [Fact]
    public void AMissingDatabaseFileThrowsWhereTheCodeLetsItThrow()
    {
        string missing = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + file + ".missing";
        // Unlike the Database helpers, these calls let SQLite's missing-file error escape, and the
        // file is still not created.
        Assert.ThrowsAny<Exception>(() => run.RUN_SQLDATA("select * from goods", missing));
        Assert.ThrowsAny<Exception>(() => run.OPEN_A(missing));
        Assert.ThrowsAny<Exception>(() => run.UpdateSql("Data Source=" + file + ".missing", "delete from goods"));
        Assert.False(File.Exists(file + ".missing"));
    }

    [Fact]
    public void RunLikeFindListBoxAddsCodeAndNameForEachRow()
    {
        ListBox list = new ListBox();
        run.OPEN_A(conn);
        // Each row adds its code and name fields joined with nothing between them, so A01 and
        // Widget give A01Widget.
        run.RUN_LikeFind_ListBox("select code, name from goods order by code", "code", "name", list, 0);
        Assert.Equal(new object[] { "A01Widget", "B02Gadget" }, list.Items.Cast<object>());

        list.Items.Clear();
        // A query with no rows still adds a single empty string.
        run.RUN_LikeFind_ListBox("select code, name from goods where code = 'none'", "code", "name", list, 0);
        Assert.Equal(new object[] { "" }, list.Items.Cast<object>());
    }

    [Fact]
    public void GetDiskVolumeGivesTheSerialInLowercaseHex()
    {
        // The serial must be lowercase hex digits only and must not be 0.
        string serial = db.GetDiskVolume("C");
        Assert.Matches(new Regex("^[0-9a-f]+$"), serial);
        Assert.NotEqual("0", serial);
    }
}
