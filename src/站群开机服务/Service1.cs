/*
 * Keeps one program running on this machine as a Windows service. OnStart logs and starts a
 * background thread. After 30 seconds that thread reads the program's name from an Access
 * database, copying the database from a template file when it is absent, and stores the name in
 * the static ProgramName. Every three minutes it then looks for a process of that name and starts
 * it from the service's base directory if none exists. OnStop clears bRunning and kills every
 * process with the current ProgramName, and each step logs to a date-named text file through
 * WriteLog.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using dt;

namespace 站群开机服务
{
    public class Service1 : ServiceBase
    {
        private Database dt = new Database();

        private static string ProcessPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Computed once when the type is initialised, so the file name carries the start date and
        /// a service running past midnight keeps writing to that day's file.
        /// </summary>
        private static string LogFilePath = ProcessPath + @"\Data\kaijiLog\" + DateTime.Now.ToString("yyyy-MM-dd") + "开机服务日志.txt";
        /// <summary>
        /// Default name used until StartProgram loads one from the database; OnStop kills by
        /// whatever value it holds at that moment, even if the load failed.
        /// </summary>
        private static string ProgramName = "站群挂机监控器";

        /// <summary>
        /// Set by OnStart and cleared by OnStop; the worker loop checks it only between
        /// three-minute sleeps, so it can keep running up to that long after a stop.
        /// </summary>
        private bool bRunning;

        private System.ComponentModel.IContainer components;

        public Service1()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            bRunning = true;
            WriteLog("服务启动...");
            // The work runs on its own thread so that OnStart returns promptly to the service
            // control manager. It is a background thread, so a sleeping poll does not hold the
            // process once the service has stopped.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(StartProgram));
            t.IsBackground = true;
            t.Start();
        }

        protected override void OnStop()
        {
            bRunning = false;
            WriteLog("服务停止...");
            foreach (Process p in Process.GetProcessesByName(ProgramName))
            {
                WriteLog("停止程序" + ProgramName);
                p.Kill();
            }
        }

        void WriteLog(string msg)
        {
            try
            {
                string logFolder = ProcessPath + @"\Data\kaijiLog";
                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }
            }
            catch { }

            // Errors from here on are not caught, so a failed log write propagates to the caller,
            // including OnStart and OnStop.
            if (!File.Exists(LogFilePath))
            {
                FileInfo fileInfo = new FileInfo(LogFilePath);
                FileStream fileStream = fileInfo.Create();
                fileStream.Close();
            }
            StreamWriter sw = File.AppendText(LogFilePath);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + msg);
            sw.Flush();
            sw.Close();
        }

        void StartProgram()
        {
            // Waits 30 seconds before any work, so the monitored program is not checked or started
            // before then.
            Thread.Sleep(30000);
            try
            {
                string dbPath = ProcessPath + @"\Data\MonitormanageLog.db";
                if (!File.Exists(dbPath))
                {
                    string originPath = ProcessPath + @"\System\sbs_mscordbi_content.temple";
                  
                    // Copying with overwrite false happens only when the database is absent;
                    // resetting attributes to Normal clears flags such as read-only carried over
                    // from the template.
                    File.Copy(originPath, dbPath, false);
                    System.IO.FileInfo fi = new System.IO.FileInfo(dbPath);
                    fi.Attributes = System.IO.FileAttributes.Normal;
                }
                string strCmd = "select * from contents where ConText ='Monitormanage'";
                DataSet ds = dt.GetDataSet(strCmd, dbPath);
                // If GetDataSet failed it returns a DataSet with no tables, so Tables[0] throws,
                // the catch below logs it, and ProgramName keeps its previous value.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Process names carry no extension, so the stored file name is trimmed, e.g.
                    // "abc.exe" becomes "abc"; the trimmed name is used both for matching and for
                    // the path passed to Process.Start.
                    ProgramName = ds.Tables[0].Rows[0]["isPublish"].ToString().Replace(".exe", "");
                }
            }
            catch (Exception ex)
            {
                WriteLog("出现异常： " + ex.Message);
            }
            while (true == bRunning)
            {
                bool bFind = false;
                try
                {
                    foreach (Process pTest in Process.GetProcesses())
                    {
                        if (pTest.ProcessName == ProgramName)
                        {
                            bFind = true;
                            break;
                        }
                    }
                }
                catch { }

                // An error while listing processes leaves bFind false, so the loop goes on to
                // start the program.
                if (!bFind)
                {
                    try
                    {
                        WriteLog("启动程序" + ProgramName);
                        Process.Start(Path.Combine(ProcessPath, ProgramName));
                    }
                    catch (Exception ex)
                    {
                        WriteLog("出现异常： " + ex.Message);
                    }
                }

                Thread.Sleep(3 * 60 * 1000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

    }
}
