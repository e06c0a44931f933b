/*
 * Provides ADO.NET data access for a Windows Forms program, plus a large set of GetText methods. A
 * single OleDbConnection field is shared across calls: OPEN_A creates and opens it, and OpenData
 * runs a query on it, keeping the result both as a DataSet and as an open data reader.
 * RUN_GetListItem_SID copies that reader's rows into a ListBox, and CloseData then closes the
 * reader and disposes its command; RUN_LikeFind_ListBox runs these three steps in that order.
 * CLOSE_D and Dispose close the shared connection, while the other query methods build their own
 * OLE DB or SqlClient connection from a connection string on each call. Each GetText method passes
 * only its first string to G and returns G's result unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RUN
{
    public partial class ADORUN : IDisposable
    {
        #region 關閉資料庫（關閉資料庫連結）
        /// <summary>
        /// Does nothing when no connection was created or when it is not open. The connection
        /// object is kept, so a later OPEN_A reopens this same object.
        /// </summary>
        public void CLOSE_D()
        {
            // The null check covers a CLOSE_D made before the first OPEN_A, when connection has
            // never been assigned; without it, reading State would throw NullReferenceException.
            if (connection != null)
            {
                // Close is called only when the state is Open, so a connection in any other state,
                // such as Broken, is left as it is and the method returns quietly.
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }

        }
	    #endregion

        #region 開啟資料庫（建立資料庫連結）
        /// <summary>
        /// Only the first call builds the connection, so only that call's CONN takes effect. Later
        /// calls close and reopen the same OleDbConnection under its original connection string,
        /// whatever CONN they pass.
        /// </summary>
        public void OPEN_A(string CONN)
        {
            // Suppose an earlier OPEN_A assigned the connection and then its Open threw. The
            // connection is assigned but closed, so this call skips Close, keeps the first
            // connection string and simply retries Open.
            if (connection != null)
            {
                // Open on a connection that is already open throws InvalidOperationException, so
                // an open connection is closed first and the method can be called repeatedly.
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
            else
            {
                // If CONN has bad syntax, the constructor throws before the assignment happens, so
                // connection stays null and the next OPEN_A builds a connection from whatever CONN
                // it receives.
                connection = new OleDbConnection(CONN);
            }
            // Both branches reach this line, so after a normal return the shared connection is
            // open. If Open throws, the connection stays assigned but closed.
            connection.Open();

        }
        #endregion

        #region 返回SQL查詢結果
        /// <summary>
        /// The adapter is given a connection string, so it builds its own OleDbConnection, and Fill
        /// opens and closes it itself. The shared connection field is neither needed nor touched.
        /// The adapter stays in OLEDB_A, replacing any earlier one.
        /// </summary>
        public DataSet RUN_SQLDATA(string sqlStr, string CONN)
        {
            DataSet ds;

            // sqlStr becomes the adapter's select command text exactly as given; nothing is added
            // or escaped, so any values in the query must already be written into the string by
            // the caller.
            OLEDB_A = new OleDbDataAdapter(sqlStr, CONN);
            // A new DataSet on each call means tables from an earlier call never carry over into
            // the returned result.
            ds = new DataSet();
            // A SELECT that matches no rows still gives one table with zero rows. A statement with
            // no result set leaves ds with no tables, so code reading Tables[0] must allow for
            // that.
            OLEDB_A.Fill(ds);

            // When sqlStr returns several result sets, Fill names the tables Table, Table1, Table2
            // and so on. A batch of two SELECT statements therefore gives ds.Tables.Count of 2,
            // with the first result at Tables[0].
            return ds;
        }
        #endregion

        #region 返回SQL查詢結果(更新至2004/11/26)
        /// <summary>
        /// Same steps and results as RUN_SQLDATA(string, string); each call returns a new DataSet.
        /// </summary>
        public DataSet RUN_SQLDATA_new(string sqlStr, string CONN)
        {
            DataSet ds;

            OLEDB_A = new OleDbDataAdapter(sqlStr, CONN);
            ds = new DataSet();
            // No catch surrounds Fill, so a bad connection string or an SQL error propagates to
            // the caller as an exception, and no DataSet is returned.
            OLEDB_A.Fill(ds);

            return ds;
        }
        #endregion

        #region  檢驗SQL查詢結果
        /// <summary>
        /// True means Fill produced at least one result set, not that rows came back. A SELECT
        /// matching nothing still yields one table with columns and zero rows, so it returns true.
        /// False comes only from a statement that returns no result set, such as a plain UPDATE.
        /// Errors from Fill are thrown, not turned into false.
        /// </summary>
        public bool Check_SQLDATA(string sqlStr, string CONN)
        {
            DataSet ds;

            // Fill really executes sqlStr through a connection opened from CONN, so a statement
            // that changes data takes effect even though only a bool comes back. The shared
            // connection plays no part, and OPEN_A need not have run.
            OLEDB_A = new OleDbDataAdapter(sqlStr, CONN);
            ds = new DataSet();

                // A statement that returns no result set still runs and leaves ds with no tables.
                // Any exception from the provider leaves the method at this line.
                OLEDB_A.Fill(ds);

                // Tables.Count counts result sets, not rows.
                if (ds.Tables.Count == 0)
                    return (false);

                // The filled DataSet is dropped once the count is known, so a caller that also
                // needs the rows must run the query again, for example with RUN_SQLDATA.
                return (true);
          
        }
        #endregion

        #region 函數：將查詢到的數據打印到List框中

        /*****************************************************************************************
         * 函數描述：此函數是將從資料表中查詢到的記錄分項目列印到List框中
         * 參數準備：
         *   參數一：GetStr為從資料庫中查詢字符串
         *   參數二      ：SID為需要查詢的項目名稱，如產品編號、客戶編號在字段中的名稱
         *   參數三      ：SName為SID對應的名稱，如產品名稱、客戶名稱等在同一表中對應的字段名稱
         *   參數四      ：ListBox為所要實際打印的List框
         * 函數返回值：此函數無返回值
         ******************************************************************************************/
        
        public void RUN_GetListItem_SID(string GetStr, string SID, string SName, ListBox ListBox,int SIDNum)
        {
            // ADRead must already be open and not yet read. When the reader has no rows, exactly
            // one empty item is added.
            if (!ADRead.HasRows)
            {
                // A caller judging emptiness by ListBox.Items.Count sees 1 in this case, the same
                // count as one real row. Only the blank text of the item tells the two cases
                // apart.
                ListBox.BeginUpdate();
                ListBox.Items.Add("");
                ListBox.EndUpdate();
            }

            // A data reader is forward-only, so rows consumed here cannot be read again. A second
            // call on the same reader finds HasRows true but Read false, and adds nothing.
            while (ADRead.Read())
            {
                // Each Add has its own BeginUpdate and EndUpdate pair, so redrawing is held off
                // for one item at a time, not for the whole loop.
                ListBox.BeginUpdate();
                // The code and name are joined with nothing between them, so code "A01" and name
                // "Widget" appear as "A01Widget". A column name the reader lacks makes the indexer
                // throw IndexOutOfRangeException. Items are appended, so existing entries stay
                // unless the caller clears the list.
                ListBox.Items.Add(ADRead[SID].ToString() + ADRead[SName].ToString());
                // A NULL column value reads as DBNull, whose ToString is empty, so code A01 with a
                // NULL name is listed as just A01. If the indexer on the Add line throws, this
                // EndUpdate is not reached for that item.
                ListBox.EndUpdate();
            }
        }
        #endregion

        #region 函數：從表中的記錄分項目打印到從表中指行模糊查詢後到數據打印list裡面。
        /*****************************************************************************************
         * 函數描述：此函數是將從資料表中查詢到的記錄分項目打印到從表中指行模糊
         * 查詢後的數據打印到list裡面。
         * 參數準備：
         * 參數一：SQLStr為查詢字符串
         * SID為用來查詢一條記錄的關鍵字。
         * SName為SID對應的名稱，也是用來查詢一條記錄的關鍵字。需要查詢出來顯示在LIST裡面的。
         * ListBox屬性為LIST
         ******************************************************************************************/
        public void RUN_LikeFind_ListBox(string SQLStr, string SID, string SName, ListBox Listbox, int SIDNum)
        {
            // Runs the query, fills the list, then releases the reader and command. If either of
            // the first two steps throws, CloseData is not reached.
            OpenData(SQLStr);
            // The list is filled from ADRead, which the OpenData call just before this replaced
            // with the reader for SQLStr. SQLStr and SIDNum are passed along unchanged.
            RUN_GetListItem_SID(SQLStr, SID, SName, Listbox, SIDNum);

            // CloseData closes the reader and disposes the command but leaves the shared
            // connection open. MyDtTable and myDtSet keep the rows that OpenData filled, so they
            // can still be read after this method returns.
            CloseData();
        }
        #endregion

        #region 函數：返回查詢結果

        /*********************************************************************
         * 函數描述：執行SQL查詢，返回查詢結果
         * 函數準備：
         *   參數為SQL查詢
         *********************************************************************/
        public bool OpenData(string sqlStr)
        {
            // Runs on the shared connection, so OPEN_A must have succeeded first. Because that
            // connection is already open, Fill leaves it open afterwards.
            myDtSet = new DataSet();

            // cmd keeps this command after the method returns, because CloseData disposes it
            // later. The command is bound to the shared connection, so if OPEN_A has never run,
            // connection is null and Fill throws InvalidOperationException.
            MyDtAdapter.SelectCommand = cmd = new OleDbCommand(sqlStr, connection);
            // Because myDtSet was replaced just above, Fill writes into an empty DataSet and names
            // its first table Table. No rows from an earlier call remain in it.
            MyDtAdapter.Fill(myDtSet);
            // Tables[0] throws IndexOutOfRangeException when the statement returns no result set.
            // A query with no matching rows still gives an empty table here. The method returns
            // true on every normal exit; failures arrive as exceptions.
            MyDtTable = myDtSet.Tables[0];
            // The same query again, as the reader that RUN_GetListItem_SID reads and CloseData
            // closes.
            ADRead = cmd.ExecuteReader();
            // On return, MyDtTable, myDtSet and ADRead all describe this query until the next
            // OpenData. ADRead is still open and positioned before its first row, ready for
            // RUN_GetListItem_SID.
            return (true);
        }
        #endregion

        #region 返回SQL查詢結果
        /// <summary>
        /// Runs sqlStr against SQL Server through SqlClient, apart from the shared OLE DB
        /// connection. CONN must be a SqlClient connection string; SqlConnection rejects OLE DB
        /// keywords such as Provider with ArgumentException.
        /// </summary>
        public DataSet RUN_SQLDATA(string sqlStr,string CONN, int out1)
        {
            // Starting at null is what lets the empty-sqlStr path return null; when the query does
            // run, ds is replaced by the filled DataSet.
            DataSet ds = null;
            // The using block closes the connection on every exit, including when Fill throws.
            using (SqlConnection sqlConnection = new SqlConnection())
            {
                SqlDataAdapter da;
                // The string is parsed on this assignment. Open below is the step that contacts
                // the server, so an unreachable server or a failed login throws SqlException from
                // Open rather than here.
                sqlConnection.ConnectionString = CONN;
                // The connection is opened before sqlStr is checked, so a bad CONN throws even
                // when sqlStr is empty.
                sqlConnection.Open();
                // A null or empty sqlStr returns null instead of a DataSet, so callers must check
                // for null. A string of only spaces passes this check and reaches Fill.
                if(sqlStr !=null && sqlStr != "")
                {
                    // The adapter is handed the connection already opened above, so Fill leaves it
                    // open and the using block closes it afterwards.
                    da = new SqlDataAdapter(sqlStr,sqlConnection);
                    ds = new DataSet();
                    // The SqlCommand behind the adapter keeps the default CommandTimeout of 30
                    // seconds, so a query that runs longer throws SqlException from Fill, and the
                    // using block still closes the connection.
                    da.Fill(ds);
                }
            }
            // Fill copied every row into ds before the connection closed, so the returned DataSet
            // can be used without any connection.
            return ds;
        }
        #endregion

        #region  關閉表（關閉查詢、釋放資源）
        /// <summary>
        /// Expects ADRead and cmd to be assigned. The IsClosed check skips a reader that is already
        /// closed, so this can follow an earlier close.
        /// </summary>
        public void CloseData()
        {
            // CloseData depends on OpenData having set ADRead and cmd. If it is called before any
            // OpenData, ADRead is null and this line throws NullReferenceException.
            if (ADRead.IsClosed == false)
            {
                ADRead.Close();
            }
            // cmd and ADRead stay assigned after this line. A second CloseData without a new
            // OpenData therefore skips the closed reader and disposes the same command again, and
            // MyDtAdapter's SelectCommand still refers to that command.
            cmd.Dispose();
        }
        #endregion

        #region 返回SQL查詢結果
        /// <summary>
        /// Same steps and results as the three-argument RUN_SQLDATA overload, including null for a
        /// null or empty sqlStr.
        /// </summary>
        public DataSet RUN_SQLTabaleIndex(string sqlStr, string CONN, int out1)
        {
            DataSet ds = null;
            using (SqlConnection sqlConnection = new SqlConnection())
            {
                SqlDataAdapter da;
                sqlConnection.ConnectionString = CONN;
                // As in the other SqlClient method, Open runs before the sqlStr check, so an empty
                // sqlStr still opens and closes a connection and then returns null.
                sqlConnection.Open();
                if (sqlStr != null && sqlStr != "")
                {
                    // The connection passed in is the open one from above, so the adapter neither
                    // opens nor closes it itself.
                    da = new SqlDataAdapter(sqlStr, sqlConnection);
                    ds = new DataSet();
                    // An SQL error arrives as SqlException from Fill; the using block closes the
                    // connection before the exception leaves the method, and no DataSet is
                    // returned.
                    da.Fill(ds);
                }
            }
            return ds;
        }
#endregion


        #region 讀取資料庫中的數據,實現批量數據更新後,返回跟新結果
        /// <summary>
        /// Returns true when the statement or batch affected at least one row. For a batch,
        /// ExecuteNonQuery reports the total over all INSERT, UPDATE and DELETE statements. A batch
        /// that updates 3 rows and then deletes 2 reports 5 and returns true; a batch that matches
        /// nothing reports 0 and returns false.
        /// </summary>
        public bool UpdateSql(string CONN, string sql)
        {
            // The parameters here are the connection string first and the SQL second, the reverse
            // of RUN_SQLDATA and RUN_SQLTabaleIndex. Swapped arguments make SqlConnection try to
            // parse the SQL text as a connection string.
            bool flag = false;
            // The using blocks close the connection and dispose the command on every exit,
            // including when ExecuteNonQuery throws.
            using (SqlConnection sqlc = new SqlConnection())
            {
                sqlc.ConnectionString = CONN;
                // Open runs outside the try below, so connection failures such as a wrong server
                // name or a bad login leave as SqlException without passing through the catch.
                sqlc.Open();
                // The command is bound to sqlc, which is already open, so ExecuteNonQuery runs
                // without opening anything itself.
                using (SqlCommand sqlcmd = new SqlCommand(sql, sqlc))
                {
                    try
                    {
                        // The SqlCommand constructor above already set CommandText to sql, so this
                        // assignment leaves the command unchanged. The command keeps the default
                        // 30-second CommandTimeout, so a long batch ends in SqlException through
                        // the catch rather than in a return value.
                        sqlcmd.CommandText = sql;
                        // ExecuteNonQuery reports -1 for statements other than INSERT, UPDATE or
                        // DELETE, and also when SET NOCOUNT ON suppresses counts. Such calls
                        // return false even though they ran.
                        int iRows = sqlcmd.ExecuteNonQuery();
                        flag = iRows > 0;
                    }
                    catch(Exception exp)
                    {
                        // Errors reach the caller as exceptions, so false never means the
                        // statement failed. It only means no rows were counted.
                        throw exp;
                    }
                }
            }
            // By the time this line runs, the using blocks have already disposed the command and
            // closed the connection, so only the bool leaves the method.
            return flag;
        }
        #endregion

        #region 文字取得
        /// <summary>
        /// Each GetText method passes text to G and returns what G returns. Methods that share a
        /// name differ only in how many string parameters follow text, so the argument count picks
        /// the overload. The C37 to C40 methods take text alone.
        /// </summary>
        public string GetTextC37(string text)
        {
            // text is handed to G unchanged and G's result goes back unchanged, so whatever G
            // gives for a null or empty text is exactly what the caller gets.
            string result = G(text);
            return result;
        }
        public string GetTextC38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextC39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextC40(string text)
        {
            string result = G(text);
            return result;
        }

        /// <summary>
        /// In each letter group, a suffix and a parameter count together identify one method.
        /// GetTextD01 has six overloads, taking text plus five, four, three, two, one or no further
        /// strings. A new method that repeats an existing suffix and count has a duplicate
        /// signature and does not compile.
        /// </summary>
        public string GetTextD01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            // arg1 to arg5 are never read, so GetTextD01(t, "a", "b", "c", "d", "e") and
            // GetTextD01(t) make the same call, G(t). The extra strings only select the overload.
            string result = G(text);
            return result;
        }
        public string GetTextD02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// The four-argument set reuses suffixes 01, 02, 03 and 06 from the five-argument set and
        /// adds 11 to 17.
        /// </summary>
        public string GetTextD01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            // Suffix 03 has just this four-string form and the five-string form. GetTextD03(t, a,
            // b, c, d) binds here, while GetTextD03(t, a, b) has no matching overload and does not
            // compile.
            string result = G(text);
            return result;
        }
        public string GetTextD02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD03(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffixes 11, 12 and 14 to 17 exist only with four extra strings, so a call to any of
        /// them needs exactly four strings after text.
        /// </summary>
        public string GetTextD11(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD12(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD06(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD13(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD14(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD15(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD16(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD17(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// The three-argument set reuses 01, 05, 06 and 13 and adds 18 to 23.
        /// </summary>
        public string GetTextD01(string text, string arg1, string arg2, string arg3)
        {
            // Suffix 05 has forms with five and three extra strings only. GetTextD05(t, a, b, c)
            // binds to the three-string form, and GetTextD05(t, a, b, c, d) does not compile.
            string result = G(text);
            return result;
        }
        public string GetTextD18(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD19(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD20(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD05(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffix 06 has three forms, taking five, four or three extra strings; a call with fewer
        /// than three extra strings finds no match.
        /// </summary>
        public string GetTextD06(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD13(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD21(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD22(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD23(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// The two-argument set reuses 01, 02, 22 and 23 and adds 24 to 29.
        /// </summary>
        public string GetTextD01(string text, string arg1, string arg2)
        {
            // Suffixes 22 and 23 exist with three and with two extra strings, so GetTextD22(t, a,
            // b) and GetTextD22(t, a, b, c) both compile and both reduce to G(t).
            string result = G(text);
            return result;
        }
        public string GetTextD02(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD24(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD25(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD26(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD27(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD28(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD29(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD22(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD23(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// The one-argument set has 01, 02 and 30 to 35.
        /// </summary>
        public string GetTextD01(string text, string arg1)
        {
            // Suffix 02 has forms with five, four, two and one extra strings, but none with three
            // or with text alone. GetTextD02(t, a) therefore compiles, while GetTextD02(t) does
            // not.
            string result = G(text);
            return result;
        }
        public string GetTextD02(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD30(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD31(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD32(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD33(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD34(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD35(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// The text-only set has 01 and 36 to 40.
        /// </summary>
        public string GetTextD01(string text)
        {
            // In the D group, suffix 01 is the only one with all six forms, so a GetTextD01 call
            // with anywhere from zero to five extra strings compiles.
            string result = G(text);
            return result;
        }
        public string GetTextD36(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD37(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextD40(string text)
        {
            string result = G(text);
            return result;
        }

        /// <summary>
        /// The E group repeats the D layout suffix for suffix, and so do the F, G and H groups that
        /// follow.
        /// </summary>
        public string GetTextE01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// A null literal in an extra position still resolves, because a suffix has at most one
        /// form for each argument count. GetTextE01(t, null, null, null, null) picks this
        /// four-string form and returns G(t).
        /// </summary>
        public string GetTextE01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE03(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE11(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE12(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE06(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE13(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE14(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE15(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE16(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE17(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// E05 has five-string and three-string forms, so GetTextE05(t, a, b, c) picks the
        /// three-string one and returns G(t), the same call its five-string form makes.
        /// </summary>
        public string GetTextE01(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE18(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE19(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE20(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE05(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE06(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE13(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE21(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE22(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE23(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE01(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE02(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE24(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE25(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE26(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE27(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE28(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE29(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE22(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE23(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE01(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE02(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE30(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE31(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE32(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE33(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE34(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE35(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// With text as the only argument, the D, E, F, G and H groups each offer six methods:
        /// suffix 01 and suffixes 36 to 40. So GetTextE36(t) compiles, but GetTextE36(t, a) does
        /// not.
        /// </summary>
        public string GetTextE01(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE36(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE37(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextE40(string text)
        {
            string result = G(text);
            return result;
        }

        /// <summary>
        /// The F group, like D, E, G and H, has 55 methods spread over 40 suffixes, 01 to 40. Each
        /// body is the single call G(text) and makes no use of its other strings.
        /// </summary>
        public string GetTextF01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF03(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF11(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF12(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffix F06 has forms with five, four and three extra strings, so GetTextF06(t, a, b, c,
        /// d) binds here and GetTextF06(t, a, b) does not compile.
        /// </summary>
        public string GetTextF06(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF13(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF14(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF15(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF16(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF17(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffixes 18 to 21 take exactly three extra strings; GetTextF20(t, a, b, c) binds, and
        /// any other argument count for F20 fails to compile.
        /// </summary>
        public string GetTextF01(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF18(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF19(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF20(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF05(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF06(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF13(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF21(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF22(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF23(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// There are no optional parameters or params arrays, so a call's argument count must match
        /// one of the suffix's forms exactly. GetTextF24(t, a, b) compiles, but GetTextF24(t, a, b,
        /// c) does not.
        /// </summary>
        public string GetTextF01(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF02(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF24(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF25(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF26(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF27(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF28(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF29(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF22(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF23(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffixes 30 to 35 take exactly one extra string, so GetTextF30(t, a) is the only valid
        /// form of that call.
        /// </summary>
        public string GetTextF01(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF02(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF30(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF31(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF32(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF33(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF34(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF35(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF01(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF36(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF37(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextF40(string text)
        {
            string result = G(text);
            return result;
        }

        /// <summary>
        /// Bodies in the G group match those of D, E, F and H line for line, so GetTextG07(t, a, b,
        /// c, d, e) and GetTextD07(t, a, b, c, d, e) both make the same single call, G(t).
        /// </summary>
        public string GetTextG01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG03(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG11(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG12(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG06(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG13(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG14(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG15(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG16(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG17(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG01(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// G13 exists with four and with three extra strings, and G18 to G21 exist with three only.
        /// GetTextG19(t, a, b, c) compiles, but GetTextG19(t, a, b, c, d) does not.
        /// </summary>
        public string GetTextG18(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG19(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG20(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG05(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG06(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG13(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG21(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG22(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG23(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG01(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG02(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG24(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG25(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG26(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG27(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG28(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG29(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG22(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG23(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffix G02 has no three-string form, so GetTextG02(t, a, b, c) fails to compile, while
        /// the calls with one, two, four or five extra strings compile.
        /// </summary>
        public string GetTextG01(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG02(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG30(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG31(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG32(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG33(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG34(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG35(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG01(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG36(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG37(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextG40(string text)
        {
            string result = G(text);
            return result;
        }

        /// <summary>
        /// The H group repeats the same 55-method layout. Every parameter is a string, and C# has
        /// no implicit conversion from int to string, so a literal such as 5 in an extra position
        /// fails to compile.
        /// </summary>
        public string GetTextH01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH03(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH11(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH12(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH06(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Suffix H13 has forms with four and three extra strings. GetTextH13(t, a, b, c) and
        /// GetTextH13(t, a, b, c, d) compile, GetTextH13(t, a, b) does not, and each form returns
        /// G(t).
        /// </summary>
        public string GetTextH13(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH14(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH15(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH16(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH17(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH01(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH18(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH19(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH20(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH05(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH06(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH13(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH21(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH22(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH23(string text, string arg1, string arg2, string arg3)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH01(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH02(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH24(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH25(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH26(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH27(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH28(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH29(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH22(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH23(string text, string arg1, string arg2)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH01(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH02(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH30(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH31(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH32(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH33(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH34(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH35(string text, string arg1)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// H36 to H40 take text alone, so passing any extra string to them does not compile. H01 is
        /// the one text-only method in this group that also has longer forms.
        /// </summary>
        public string GetTextH01(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH36(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH37(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH38(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH39(string text)
        {
            string result = G(text);
            return result;
        }
        public string GetTextH40(string text)
        {
            string result = G(text);
            return result;
        }

        public string GetTextI01(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI02(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI03(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI04(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI05(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI06(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI07(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI08(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI09(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI10(string text, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// GetTextI01 has only five-string and four-string forms, so GetTextI01(t, a, b, c) has no
        /// match in this group, while GetTextD01(t, a, b, c) compiles.
        /// </summary>
        public string GetTextI01(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        public string GetTextI02(string text, string arg1, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        #endregion

        #region 宣告頂數值與資料庫的連結變數與指令
        /// <summary>
        /// This flag is used only by Dispose. It starts false, and Dispose sets it after closing
        /// the connection, so a second Dispose returns straight away.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Closes the shared connection that OPEN_A opened. Later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            // The flag is checked before connection is touched, so after the first Dispose, even a
            // connection that OPEN_A has since reopened is left open by later Dispose calls.
            if (disposed)
                return;
            // Dispose calls Close, not Dispose, on connection, and it does not touch ADRead, cmd
            // or the adapters. A reader left open by OpenData without a later CloseData is not
            // closed by this method.
            if (connection != null)
                connection.Close();
            disposed = true;
        }
        /// <summary>
        /// Shared by OPEN_A, CLOSE_D and OpenData. It stays null until the first OPEN_A.
        /// </summary>
        private OleDbConnection connection;
        private SqlDataAdapter WZ;
        /// <summary>
        /// OpenData sets this to the command it runs, which also becomes MyDtAdapter's
        /// SelectCommand. CloseData disposes the command but does not clear the field.
        /// </summary>
        private OleDbCommand cmd;
        /// <summary>
        /// Read by RUN_GetListItem_SID and closed by CloseData. Both use it directly, so it must be
        /// assigned before either runs.
        /// </summary>
        private OleDbDataReader ADRead;
        private System.Data.SqlClient.SqlDataReader dr;

        OleDbConnection OLEDBconn;
        /// <summary>
        /// OpenData sets this to the first table of its latest query, and each call replaces it.
        /// </summary>
        DataTable MyDtTable;
        /// <summary>
        /// Every RUN_SQLDATA(string, string), RUN_SQLDATA_new and Check_SQLDATA call replaces this,
        /// so it holds only the most recent adapter.
        /// </summary>
        OleDbDataAdapter OLEDB_A;
        /// <summary>
        /// OpenData replaces this with a new DataSet on each call, and MyDtTable refers to its
        /// first table.
        /// </summary>
        DataSet myDtSet;
        /// <summary>
        /// OpenData replaces its SelectCommand on each call.
        /// </summary>
        OleDbDataAdapter MyDtAdapter = new OleDbDataAdapter();
	    #endregion


    }
}
