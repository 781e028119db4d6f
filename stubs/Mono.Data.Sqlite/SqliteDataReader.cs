// Stand-in for Mono.Data.Sqlite.SqliteDataReader (Mono's SQLite provider): hands on to Microsoft.Data.Sqlite.
namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Mono's reader is a disposable DbDataReader with indexers and many more getters; this one
    /// exposes six methods.
    /// </summary>
    public class SqliteDataReader
    {
        private readonly Microsoft.Data.Sqlite.SqliteDataReader reader;

        internal SqliteDataReader(Microsoft.Data.Sqlite.SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public string GetString(int i)
        {
            return reader.GetString(i);
        }

        public int GetInt32(int i)
        {
            return reader.GetInt32(i);
        }

        public bool IsDBNull(int i)
        {
            return reader.IsDBNull(i);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
