// Stand-in for Mono.Data.Sqlite.SqliteCommand (Mono's SQLite provider): hands on to Microsoft.Data.Sqlite.
namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Mono's SqliteCommand is a DbCommand with Parameters and ExecuteNonQuery; this one has only
    /// CommandText, ExecuteReader and Cancel.
    /// </summary>
    public class SqliteCommand
    {
        private readonly Microsoft.Data.Sqlite.SqliteCommand command;

        internal SqliteCommand(Microsoft.Data.Sqlite.SqliteCommand command)
        {
            this.command = command;
        }

        public string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = value; }
        }

        public SqliteDataReader ExecuteReader()
        {
            return new SqliteDataReader(command.ExecuteReader());
        }

        public void Cancel()
        {
            command.Cancel();
        }
    }
}
