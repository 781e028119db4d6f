/*
 * Wraps one SQLite connection behind a lazily created shared instance and turns table names,
 * column lists and value arrays into SQL text by string concatenation. Every statement goes
 * through ExecuteQuery, which runs it on the shared connection and returns an open reader, or logs
 * the error and returns null. Write operations go through ExecuteAndCloseReader, which turns that
 * result into a bool. OpenDB, or the string constructor, must run before any query; otherwise the
 * null connection makes ExecuteQuery catch the exception and return null.
 */
using UnityEngine;
using Mono.Data.Sqlite;

namespace Sylevia.Client.ARLibrary.Common.Util
{    
    public class DBAccess
    {
        /// <summary>
        /// Null until OpenDB succeeds, and set back to null by CloseSqlConnection.
        /// </summary>
        private SqliteConnection mDBConnection;
        /// <summary>
        /// Replaced on every query, so CloseSqlConnection can cancel only the most recent command.
        /// </summary>
        private SqliteCommand mDBCommand;
        /// <summary>
        /// Holds the reader from the latest query and is overwritten by the next one; only
        /// ExecuteAndCloseReader closes readers.
        /// </summary>
        private SqliteDataReader mDBReader;

        /// <summary>
        /// Built by the getter below with the parameterless constructor, so it has no open
        /// connection until OpenDB is called on it.
        /// </summary>
        public static DBAccess instance = null;

        /// <summary>
        /// Static, so it serializes ExecuteQuery across every instance, not just the shared one.
        /// </summary>
        private static readonly object obj_lock = new object();

        public static DBAccess Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DBAccess();
                }

                return instance;
            }
        }

        public DBAccess()
        {
        }

        public DBAccess(string connectionString)
        {
            OpenDB(connectionString);
        }

        /// <summary>
        /// On failure, logs the exception and returns false instead of throwing.
        /// </summary>
        public bool OpenDB(string connectionString)
        {
            try
            {
                mDBConnection = new SqliteConnection(connectionString);
                mDBConnection.Open();
                return true;
            }
            catch (System.Exception e)
            {
                Debug.Log("Failed to open db: " + e);
                return false;
            }
        }

        /// <summary>
        /// After this, queries fail inside ExecuteQuery and return null until OpenDB runs again.
        /// </summary>
        public void CloseSqlConnection()
        {
            if (mDBCommand != null)
            {
                mDBCommand.Cancel();
            }
            mDBCommand = null;
            if (mDBConnection != null)
            {
                mDBConnection.Close();
            }
            mDBConnection = null;
        }

        public SqliteDataReader ExecuteQuery(string sqlQuery)
        {
            // The lock covers only creating the command and starting the reader; callers read rows
            // after it is released.
            lock (obj_lock)
            {
                try
                {
                    mDBCommand = mDBConnection.CreateCommand();
                    mDBCommand.CommandText = sqlQuery;
                    mDBReader = mDBCommand.ExecuteReader();
                    return mDBReader;
                }
                catch (System.Exception e)
                {
                    Debug.LogError("Failed to execute sql: " + e);
                    return null;
                }
            }
        }

        /// <summary>
        /// EXP maps to flag 2, AUTH to 1, and any other value to 0. items needs at least one entry:
        /// items[0] is read before ExecuteQuery, so an empty array throws to the caller instead of
        /// returning null.
        /// </summary>
        public SqliteDataReader ReadRowsByIsDownloaded(string tableName, string[] items, int bookDownloadedType)
        {
            string sqlQuery = "SELECT ";
            sqlQuery += items[0];
            for (int i = 1; i < items.Length; i++)
            {
                sqlQuery += "," + items[i];
            }
            if(bookDownloadedType == GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED)
            {
                sqlQuery += " FROM " + tableName + " WHERE isDataDownloaded = 2";
            }
            else if(bookDownloadedType == GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED)
            {
                sqlQuery += " FROM " + tableName+ " WHERE isDataDownloaded = 1";
            }
            else
            {
                sqlQuery += " FROM " + tableName + " WHERE isDataDownloaded = 0";
            }
            return ExecuteQuery(sqlQuery);
        }

        public SqliteDataReader ReadFullTable(string tableName)
        {
            string sqlQuery = "SELECT * FROM " + tableName;
            return ExecuteQuery(sqlQuery);
        }

        public SqliteDataReader ReadRowsForOnePage(string tableName, string[] items, int startNumber, int endNumber)
        {
            string sqlQuery = "SELECT ";
            sqlQuery += items[0];
            for (int i = 1; i < items.Length; i++)
            {
                sqlQuery += "," + items[i];
            }
            
            // Both bounds are inclusive, so start 11 and end 20 gives "serialNumber >= 11 AND
            // serialNumber <= 20", at most ten rows; start greater than end matches nothing.
            sqlQuery += " FROM " + tableName  + " WHERE serialNumber >= " + startNumber + " AND serialNumber <= " + endNumber;
            return ExecuteQuery(sqlQuery);
        }
        /// <summary>
        /// Values are spliced in as-is, so text values must carry their own quotes, e.g. {"1",
        /// "'abc'"}. If the column and value counts differ, SQLite rejects the statement and the
        /// method returns false.
        /// </summary>
        public bool InsertItems(string tableName, string[] items, string[] values)
        {
            string sqlQuery = "INSERT INTO " + tableName + "(" + items[0];
            for (int i = 1; i < items.Length; i++)
            {
                sqlQuery += "," + items[i];
            }
            sqlQuery += ") VALUES (" + values[0];
            for (int i = 1; i < values.Length; i++)
            {
                sqlQuery += ", " + values[i];
            }
            sqlQuery += ")";
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool Insert(string tableName, string[] values)
        {
            // With no column list, values must supply every column of the table, in table order.
            string sqlQuery = "INSERT INTO " + tableName + " VALUES (" + values[0];
            for (int i = 1; i < values.Length; i++)
            {
                sqlQuery += ", " + values[i];
            }
            sqlQuery += ")";
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool Update(string tableName, string[] cols, string[] colsvalues, string selectkey, string selectvalue)
        {
            // The loop is bounded by colsvalues, so cols needs at least that many entries. For
            // example, cols {a,b}, values {1,2}, key id and value 5 give "UPDATE t SET a = 1, b =
            // 2 WHERE id = 5".
            string sqlQuery = "UPDATE " + tableName + " SET " + cols[0] + " = " + colsvalues[0];
            for (int i = 1; i < colsvalues.Length; i++)
            {
                sqlQuery += ", " + cols[i] + " = " + colsvalues[i];
            }
            sqlQuery += " WHERE " + selectkey + " = " + selectvalue;
            return ExecuteAndCloseReader(sqlQuery);
        }

        /// <summary>
        /// No WHERE clause is added, so every row in the table is updated.
        /// </summary>
        public bool Update(string tableName, string[] cols, string[] colsvalues)
        {
            string sqlQuery = "UPDATE " + tableName + " SET " + cols[0] + " = " + colsvalues[0];
            for (int i = 1; i < colsvalues.Length; i++)
            {
                sqlQuery += ", " + cols[i] + " = " + colsvalues[i];
            }
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool UpdateSimple(string tableName, string col, string colsvalue, string key, string value)
        {
            string sqlQuery = "UPDATE " + tableName + " SET " + col + " = " + colsvalue + " WHERE " + key + "=" + value;
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool Delete(string tableName, string[] cols, string[] colsvalues)
        {
            // Conditions are joined with OR, so cols {id,id} and values {3,4} give "WHERE id = 3
            // OR id = 4", which deletes rows matching either pair.
            string sqlQuery = "DELETE FROM " + tableName + " WHERE " + cols[0] + " = " + colsvalues[0];
            for (int i = 1; i < colsvalues.Length; i++)
            {
                sqlQuery += " OR " + cols[i] + " = " + colsvalues[i];
            }
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool DeleteOne(string tableName, string col, string colsvalue)
        {
            string sqlQuery = "DELETE FROM " + tableName + " WHERE " + col + " = " + colsvalue;
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool InsertIntoSpecific(string tableName, string[] cols, string[] values)
        {
            string sqlQuery = "INSERT INTO " + tableName + "(" + cols[0];
            for (int i = 1; i < cols.Length; i++)
            {
                sqlQuery += ", " + cols[i];
            }
            sqlQuery += ") VALUES (" + values[0];
            for (int i = 1; i < values.Length; i++)
            {
                sqlQuery += ", " + values[i];
            }
            sqlQuery += ")";
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool DeleteContent(string tableName)
        {
            // Removes every row but keeps the table.
            string sqlQuery = "DELETE FROM " + tableName;
            return ExecuteAndCloseReader(sqlQuery);
        }

        public bool CreateTable(string tableName, string[] cols, string[] colsType)
        {
            // IF NOT EXISTS makes a repeat call a no-op that still returns true; colsType must
            // have at least as many entries as cols.
            string sqlQuery = "CREATE TABLE IF NOT EXISTS " + tableName + "(" + cols[0] + " " + colsType[0];
            for (int i = 1; i < cols.Length; i++)
            {
                sqlQuery += ", " + cols[i] + " " + colsType[i];
            }
            sqlQuery += ")";
            return ExecuteAndCloseReader(sqlQuery);
        }

        public SqliteDataReader SelectWhere(string tableName, string[] items, string[] cols, string[] operation, string[] values)
        {
            string sqlQuery = "SELECT " + items[0];
            for (int i = 1; i < items.Length; i++)
            {
                sqlQuery += ", " + items[i];
            }
            // Each operation is placed between the column and the quoted value, e.g. "=" or ">".
            // Values are escaped, so "it's" becomes 'it''s'. Conditions are joined with AND, and
            // each one ends with a space so the next "AND" fits.
            sqlQuery += " FROM " + tableName + " WHERE " + cols[0] + operation[0] + "'" + EscapeLiteral(values[0]) + "' ";
            for (int i = 1; i < cols.Length; i++)
            {
                sqlQuery += "AND " + cols[i] + operation[i] + "'" + EscapeLiteral(values[i]) + "' ";
            }
            return ExecuteQuery(sqlQuery);
        }

        public SqliteDataReader SelectWhereSimple(string tableName, string key, string value)
        {
            string sqlQuery = "SELECT * FROM " + tableName + " WHERE " + key + "='" + EscapeLiteral(value) + "'";
            return ExecuteQuery(sqlQuery);
        }

        //Description: Get the results that key = value, value isn't '' string
        public SqliteDataReader SelectWhereSimpleNoWrap(string tableName, string key, string value)
        {
            // The value is spliced in raw with no escaping or quotes, so the caller supplies any
            // quoting the value needs.
            string sqlQuery = "SELECT * FROM " + tableName + " WHERE " + key + "=" + value;
            return ExecuteQuery(sqlQuery);
        }

        public SqliteDataReader SelectAll(string tableName, string[] items)
        {
            // Like ReadFullTable but limited to the listed columns; items must not be empty.
            string sqlQuery = "SELECT " + items[0];
            for (int i = 1; i < items.Length; i++)
            {
                sqlQuery += ", " + items[i];
            }
            sqlQuery += " FROM " + tableName;
            return ExecuteQuery(sqlQuery);
        }

        /// <summary>
        /// True means only that the statement ran without an exception; an UPDATE or DELETE that
        /// matches no rows still returns true.
        /// </summary>
        private bool ExecuteAndCloseReader(string sqlQuery)
        {
            SqliteDataReader reader = ExecuteQuery(sqlQuery);
            if (reader == null)
            {
                return false;
            }
            reader.Close();
            return true;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubling single quotes keeps a value inside its SQL string literal. A null passes
            // through, and concatenating it produces the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
