/*
 * Wraps OLE DB access to a Jet database file, and adds a few fixed-text lookups and a disk
 * serial-number query. Two styles coexist. Open, Begin, Commit, GetDataReader and ExecuteScalar
 * share the Connection, Command and Transaction fields and need Open to run first. GetDataSet and
 * ExecuteSQL take a file path and set up their own connection on each call. Most failures are
 * caught and handed to Exceptions, whose body is empty, so callers learn of errors only through a
 * null, zero or empty result; Commit alone rethrows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace dt
{
    public class Database : IDisposable
    {
        private OleDbConnection Connection;
        private OleDbCommand Command;
        private OleDbTransaction Transaction;
        /// <summary>
        /// Appends the path unchanged after Data Source=, so the argument must be a plain file path
        /// to a Jet database.
        /// </summary>
        private string conn(string connPath)
        {
            return "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + connPath;
        }

        public string Vision = "（版本:V15.11.9）";
        public string Visions = "（V15.11.9）";

        #region 构造和析构函数
        public Database()
        {
        }

        /// <summary>
        /// Closes the connection and then calls Dispose, each in its own try, so a failure in the
        /// first step still lets the second run; closing an already closed OleDbConnection is
        /// allowed.
        /// </summary>
        ~Database()
        {
            try
            {
                if (Connection != null)
                    Connection.Close();
            }
            catch (Exception exError)
            {
                Exceptions(exError.ToString());
            }
            try
            {
                Dispose();
            }
            catch (Exception exError)
            {
                Exceptions(exError.ToString());
            }
        }
        #endregion

        #region 数据连接


        /// <summary>
        /// Needs a successful Open first; with Connection null or unopened the failure is swallowed
        /// and Transaction keeps its previous value, which a later Commit then acts on.
        /// </summary>
        public void Begin()
        {
            try
            {
                Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                Command = Connection.CreateCommand();
                Command.Connection = Connection;
                Command.Transaction = Transaction;
            }
            catch (Exception E)
            {
                Exceptions(E.ToString());
            }
        }

        /// <summary>
        /// Unlike the other members, this rethrows after reporting, so a failed commit or a missing
        /// transaction (Transaction null gives a NullReferenceException) reaches the caller.
        /// </summary>
        public void Commit()
        {
            try
            {
                Transaction.Commit();
            }
            catch (Exception E)
            {
                Exceptions(E.ToString());
                throw;
            }
        }

        /// <summary>
        /// If opening fails, the field still holds the new unopened connection, and later calls
        /// that use the shared connection will work against it.
        /// </summary>
        public void Open(string connPath)
        {
            try
            {
                Connection = new OleDbConnection(conn(connPath));
                Connection.Open();
            }
            catch (Exception E)
            {
                Exceptions(E.ToString());
            }
        }

        public void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Releases Command and Transaction and closes the connection but leaves the objects in
        /// their fields, so Open must be called again before the shared connection is reused. If
        /// any step throws, the catch retries only the close; with Connection null both attempts
        /// fail and the second error goes to Exceptions.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (Command != null)
                    Command.Dispose();
                if (Transaction != null)
                    Transaction.Dispose();
                Connection.Close();
            }
            catch (Exception)
            {
                try
                {
                    Connection.Close();
                }
                catch (Exception E)
                {
                    Exceptions(E.ToString());
                }
            }
        }
        #endregion

        #region 数据提取
        /// <summary>
        /// Returns an open reader on the shared connection, or null on any failure; the caller must
        /// close the reader, and while it stays open the connection cannot run another command.
        /// </summary>
        public OleDbDataReader GetDataReader(string SqlString)
        {
            try
            {
                OleDbCommand OleDbCmd = new OleDbCommand(SqlString, Connection);
                return OleDbCmd.ExecuteReader();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as an Int32. A null result converts to 0, and
        /// DBNull or a non-numeric value throws inside and is swallowed, which also gives 0, so 0
        /// does not tell an empty count from a failure.
        /// </summary>
        public Int32 ExecuteScalar(string sql)
        {
            Int32 count = 0;
            try
            {
                OleDbCommand Cmd = new OleDbCommand(sql, Connection);
                count = Convert.ToInt32(Cmd.ExecuteScalar());
            }
            catch (Exception E)
            {
                Exceptions(E.ToString());
            }
            return count;
        }

        /// <summary>
        /// Always returns a DataSet, which is empty with no tables on failure; GetDataTable turns
        /// that case into null. Open replaces the shared Connection field, so a reader or
        /// transaction started earlier loses its connection object.
        /// </summary>
        public DataSet GetDataSet(string SqlString, string connPath)
        {
            DataSet ds = new DataSet();
            try
            {
                Open(connPath);
                OleDbDataAdapter Adapter = new OleDbDataAdapter(SqlString, Connection);
                // Closing before Fill still works: DataAdapter.Fill opens a closed connection
                // itself and closes it again afterwards.
                Close();
                Adapter.Fill(ds);
            }
            catch (Exception E)
            {
                Exceptions(E.ToString());
            }
            return ds;
        }

        /// <summary>
        /// CaseSensitive false makes string comparisons in the DataSet's Select and filtering
        /// ignore case; only the first result table is returned.
        /// </summary>
        public DataTable GetDataTable(string SqlString, string connPath)
        {
            DataSet ds = GetDataSet(SqlString, connPath);
            ds.CaseSensitive = false;
            if (ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        public DataRow GetDataRow(string SqlString)
        {
            return null;
        }
        #endregion

        #region 数据增、删、改方法
        /// <summary>
        /// Opens a private connection for each call and leaves the shared fields alone. Returns 1
        /// whenever the statement ran, whatever rows it touched (an UPDATE matching nothing still
        /// gives 1), and 0 on any exception.
        /// </summary>
        private int ExecuteSQL(string SqlString, string connPath)
        {
            try
            {
                using (OleDbConnection myConn = new OleDbConnection(conn(connPath)))
                {
                    myConn.Open();
                    OleDbCommand Cmd = new OleDbCommand(SqlString, myConn);
                    Cmd.ExecuteNonQuery();
                    myConn.Close();
                    return 1;
                }
            }
            catch
            {
                return 0;
            }
        }

        #region 插入
        /// <summary>
        /// Insert, Delete and Update all forward to ExecuteSQL unchanged, so the statement text
        /// alone decides what happens and the result follows ExecuteSQL's 1-or-0 rule.
        /// </summary>
        public int Insert(string SqlString, string connPath)
        {
            try
            {
                return ExecuteSQL(SqlString, connPath);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 删除
        public int Delete(string SqlString, string connPath)
        {
            try
            {
                return ExecuteSQL(SqlString, connPath);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 更新
        public int Update(string SqlString, string connPath)
        {
            try
            {
                return ExecuteSQL(SqlString, connPath);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #endregion

        #region 异常处理
        /// <summary>
        /// Errors passed here are dropped because the body is empty: nothing is logged or rethrown.
        /// </summary>
        public void Exceptions(string ExceptionText)
        {
        }
        #endregion

        #region 查找系统信息
        /// <summary>
        /// 查询系统表格信息
        /// </summary>
        /// <param name="types">查询的信息类型sysTemName,banqun,zhichi</param>
        /// <returns></returns>
        public string sysSeach(string types)
        {
            string ss1 = "";
            string ss11 = "";
            string ss12 = "";
            string ss13 = "";
            // Each of the four recognised keys returns its own local value. Keys must match
            // exactly, including the trailing s on three of them, and any other text returns a
            // fixed message asking the user to reopen the software.
            if (types == "sysTemNames")
            {
                return ss1;
            }
            else if (types == "banquns")
            {
                return ss11;
            }
            else if (types == "zhichis")
            {
                return ss12;
            }
            else if (types == "yanzhengUrl")
            {
                return ss13;
            }
            else
            {
                return "出现异常，请重新打开软件！";
            }

        }
        /// <summary>
        /// 系统名称
        /// </summary>
        /// <returns></returns>
        public string sysTemName()
        {
            // Each of these four wrappers only passes its matching key to sysSeach.
            return sysSeach("sysTemNames");
        }

        /// <summary>
        /// 返回备份地址验证
        /// </summary>
        /// <returns></returns>
        public string yanzhengUrl()
        {
            return sysSeach("yanzhengUrl");
        }

        /// <summary>
        /// 版权说明
        /// </summary>
        /// <returns></returns>
        public string banqun()
        {
            return sysSeach("banquns");
        }

        /// <summary>
        /// 技术支持
        /// </summary>
        /// <returns></returns>
        public string zhichi()
        {
            return sysSeach("zhichis");
        }
        #endregion


        /// <summary>
        /// Declares the Win32 call with plain strings for the output buffers, so only the serial
        /// number, passed by ref, comes back to managed code.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        private static extern int GetVolumeInformation(string lpRootPathName, string lpVolumeNameBuffer, int nVolumeNameSize, ref int lpVolumeSerialNumber, int lpMaximumComponentLength, int lpFileSystemFlags, string lpFileSystemNameBuffer, int nFileSystemNameSize);
        /// <summary>
        /// 获取磁盘卷标
        /// </summary>
        /// <param name="drvID">要获取卷标的盘符, 'C'</param>
        /// <returns></returns>
        public string GetDiskVolume(string drvID)
        {
            int VSNumber = 0, lpMaximumComponentLength = 0, lpFileSystemFlags = 0;
            string lpVolumeNameBuffer = null;
            string lpFileSystemNameBuffer = null;
            // The root path is the letter plus ":\", so "C" becomes "C:\". The call's success
            // result is ignored, so a failed call leaves VSNumber at 0.
            GetVolumeInformation(drvID + @":\", lpVolumeNameBuffer, 256, ref VSNumber, lpMaximumComponentLength, lpFileSystemFlags, lpFileSystemNameBuffer, 256);
            // Formats the serial as lowercase hex without leading zeros, so 255 gives "ff". A
            // serial above int.MaxValue arrives as a negative int and prints in two's-complement
            // form, so -1 gives "ffffffff".
            return VSNumber.ToString("x");
        }
    }
}
