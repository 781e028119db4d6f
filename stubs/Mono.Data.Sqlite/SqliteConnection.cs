// Stand-in for Mono.Data.Sqlite.SqliteConnection (Mono's SQLite provider): hands on to Microsoft.Data.Sqlite.
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Mono's SqliteConnection is a disposable DbConnection with State and BeginTransaction. This
    /// one has no Dispose, so a using block on it will not compile, and it offers only Open, Close
    /// and CreateCommand.
    /// </summary>
    public class SqliteConnection
    {
        private readonly Microsoft.Data.Sqlite.SqliteConnection connection;

        /// <summary>
        /// Takes Mono's form, "URI=file:PATH" or "Data Source=PATH"; other keys are ignored.
        /// </summary>
        public SqliteConnection(string connectionString)
        {
            DbConnectionStringBuilder mono = new DbConnectionStringBuilder();
            mono.ConnectionString = connectionString;
            object value;
            string path = null;
            if (mono.TryGetValue("uri", out value))
            {
                path = (string)value;
                if (path.StartsWith("file://"))
                {
                    path = path.Substring(7);
                }
                else if (path.StartsWith("file:"))
                {
                    path = path.Substring(5);
                }
            }
            else if (mono.TryGetValue("data source", out value))
            {
                path = (string)value;
            }
            Microsoft.Data.Sqlite.SqliteConnectionStringBuilder builder = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder();
            builder.DataSource = path;
            // Mono does not pool: Close really closes the file.
            builder.Pooling = false;
            connection = new Microsoft.Data.Sqlite.SqliteConnection(builder.ToString());
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public SqliteCommand CreateCommand()
        {
            return new SqliteCommand(connection.CreateCommand());
        }
    }
}
