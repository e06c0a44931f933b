/*
 * Checks the ADORUN helpers that touch files and the registry: backing up Data/Database.db under
 * the program's startup folder, writing and deleting IE emulation mode values under
 * HKEY_LOCAL_MACHINE, and reading a stored IE version. Each file test builds its folder under
 * Application.StartupPath and removes it in finally, and the registry tests delete the values they
 * write, so no run leaves state for the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using RUN;
using Xunit;

public class FilesAndRegistryTests
{
    private const string Emulation = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
    private const string EmulationWow6432 = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";

    private readonly ADORUN run = new ADORUN();

    /// <summary>
    /// Gives null when either the key or the value is absent, so deleted values and never-written
    /// ones look alike.
    /// </summary>
    private static object Mode(string key, string appName)
    {
        using (RegistryKey emulation = Registry.LocalMachine.OpenSubKey(key))
            return emulation == null ? null : emulation.GetValue(appName);
    }

    [Fact]
    public void BakDatabaseTreeCopiesTheDatabaseAndKeepsTheNewestFifty()
    {
        // The backup works under the startup folder of the running program, here the test host's.
        string data = Path.Combine(Application.StartupPath, "Data");
        string backups = Path.Combine(data, "BakDatabase");
        Directory.CreateDirectory(backups);
        try
        {
            File.WriteAllText(Path.Combine(data, "Database.db"), "database");
            // 52 older backups, oldest by creation time first, named against that order.
            for (int i = 0; i < 52; i++)
            {
                // Names run from 99.db down to 48.db while write times run from 60 days ago to 9
                // days ago, so the higher the number, the older the file.
                string old = Path.Combine(backups, (99 - i) + ".db");
                File.WriteAllText(old, "old");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-60 + i));
            }

            // With the new copy there are 53 files; keeping 50 drops the three oldest, 99, 98 and
            // 97, and keeps 96.
            run.BakDatabaseTree();

            string[] left = Directory.GetFiles(backups).Select(Path.GetFileName).ToArray();
            Assert.Equal(50, left.Length);
            Assert.DoesNotContain("99.db", left);
            Assert.DoesNotContain("98.db", left);
            Assert.DoesNotContain("97.db", left);
            Assert.Contains("96.db", left);
            // The copy's name is fourteen digits, a plus sign and the source file's name, and it
            // holds the source's text.
            string copy = left.Single(name => Regex.IsMatch(name, @"^\d{14}\+Database\.db$"));
            Assert.Equal("database", File.ReadAllText(Path.Combine(backups, copy)));
        }
        finally
        {
            Directory.Delete(data, true);
        }
    }

    [Fact]
    public void SetIEbanbenExeWritesAndDeletesTheEmulationMode()
    {
        // The mode goes under both the 64-bit key and its Wow6432Node twin; an empty mode deletes
        // both values, and a name without .exe writes nothing.
        run.SetIEbanbenExe("adorun-test.exe", "ie11");
        Assert.Equal(11000, Mode(Emulation, "adorun-test.exe"));
        Assert.Equal(11000, Mode(EmulationWow6432, "adorun-test.exe"));

        run.SetIEbanbenExe("adorun-test.exe", "");
        Assert.Null(Mode(Emulation, "adorun-test.exe"));
        Assert.Null(Mode(EmulationWow6432, "adorun-test.exe"));

        run.SetIEbanbenExe("adorun-test", "ie11");
        Assert.Null(Mode(Emulation, "adorun-test"));
    }

    [Fact]
    public void SetIEbanbenTakesTheModeFromIEbanbenTxt()
    {
        string system = Path.Combine(Application.StartupPath, "System");
        Directory.CreateDirectory(system);
        try
        {
            // The file is written in GB2312, and the mode read from its text must come out as
            // 9999.
            File.WriteAllText(Path.Combine(system, "IEbanben.txt"), "ie9增强", Encoding.GetEncoding("GB2312"));
            run.SetIEbanben("adorun-file.exe");
            Assert.Equal(9999, Mode(Emulation, "adorun-file.exe"));
        }
        finally
        {
            // Deletes the value written above, so it does not outlive the test even when the
            // assertion fails.
            run.SetIEbanbenshanchu("adorun-file.exe");
            Directory.Delete(system, true);
        }
    }

    [Fact]
    public void DuqumorenIEbanbenFailsWhereNoIEVersionIsStored()
    {
        // With no stored IE version the method returns this fixed failure string rather than
        // throwing.
        Assert.Equal("读取失败！", run.DuqumorenIEbanben());
    }
}
