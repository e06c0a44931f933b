/*
 * Runs the built service under mono-service in a fresh temporary folder and checks, through its
 * log files and the process list, that it starts the watched program, seeds
 * Data/MonitormanageLog.db from the System template, and on termination stops with the watched
 * program gone. Within polls so the waits end as soon as the service has acted, and finally kills
 * any leftover processes and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

public class ServiceTests
{
    private const string Watched = "站群挂机监控器";

    private static bool Within(int seconds, Func<bool> condition)
    {
        // Polls every half second until the deadline, then checks once more so a condition met
        // during the last sleep still counts.
        for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(500))
            if (condition())
                return true;
        return condition();
    }

    private static string Log(string folder)
    {
        string logs = Path.Combine(folder, "Data", "kaijiLog");
        // Joins every log file's text, or gives an empty string before the service has made the
        // folder, so the polling condition never throws.
        return Directory.Exists(logs) ? string.Concat(Directory.GetFiles(logs).Select(File.ReadAllText)) : "";
    }

    [Fact]
    public void TheServiceUnderMonoServiceKeepsTheWatchedProgramRunning()
    {
        // A fresh folder with the built program, its System template and the stand-in.
        string built = AppDomain.CurrentDomain.BaseDirectory;
        string folder = Path.Combine(Path.GetTempPath(), "service-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "System"));
        foreach (string name in new[] { "站群开机服务.exe", "站群开机服务.exe.config", "Mono.Data.Sqlite.dll", "libkernel32.so", Watched, @"System/sbs_mscordbi_content.temple" })
            File.Copy(Path.Combine(built, name), Path.Combine(folder, name));
        // Marks the copied watched program executable and waits for chmod to finish before the
        // service starts.
        Process.Start("chmod", "+x " + Path.Combine(folder, Watched)).WaitForExit();

        // --no-daemon keeps mono-service in the foreground as the child started here, and -l names
        // the lock file from which its process id is read later; MONO_IOMAP=all lets Mono resolve
        // Windows-style paths without regard to case or separator.
        ProcessStartInfo start = new ProcessStartInfo("mono-service", "--no-daemon -l:service.lock 站群开机服务.exe");
        start.WorkingDirectory = folder;
        start.UseShellExecute = false;
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process service = Process.Start(start);
        try
        {
            // The log is passed as the failure message, so a timeout shows what the service wrote.
            Assert.True(Within(45, () => Log(folder).Contains("启动程序" + Watched) && Process.GetProcessesByName(Watched).Length > 0), Log(folder));
            Assert.Contains("服务启动...", Log(folder));
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "System", "sbs_mscordbi_content.temple")),
                         File.ReadAllBytes(Path.Combine(folder, "Data", "MonitormanageLog.db")));

            // kill with no signal sends SIGTERM to the service's process id; it must exit within
            // 15 seconds and log its stop.
            Process.Start("kill", File.ReadAllText(Path.Combine(folder, "service.lock")).Trim()).WaitForExit();
            Assert.True(service.WaitForExit(15000));
            Assert.Contains("服务停止...", Log(folder));
            Assert.True(Within(5, () => Process.GetProcessesByName(Watched).Length == 0));
        }
        finally
        {
            if (!service.HasExited)
                service.Kill();
            foreach (Process watched in Process.GetProcessesByName(Watched))
                watched.Kill();
            Directory.Delete(folder, true);
        }
    }
}
