// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the connection opens the SQLite file
// named by Data Source through Mono.Data.Sqlite. Provider and the database password are accepted
// and not used.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = GetDataSource(connectionString);
            // Jet does not make a missing database file, so neither does this.
            builder.FailIfMissing = true;
            connection = new SqliteConnection(builder.ToString());
        }

        internal SqliteConnection Connection
        {
            get { return connection; }
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        /// <summary>
        /// The Data Source path, with |DataDirectory| taken from the AppDomain data "DataDirectory"
        /// when it is set, else the program's base directory, as .NET resolves it.
        /// </summary>
        private static string GetDataSource(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && "Data Source".Equals(part.Substring(0, equals).Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    string path = part.Substring(equals + 1).Trim();
                    if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                    {
                        string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                        if (string.IsNullOrEmpty(directory))
                        {
                            directory = AppDomain.CurrentDomain.BaseDirectory;
                        }
                        path = Path.Combine(directory, path.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
                    }
                    return path.Replace('\\', Path.DirectorySeparatorChar);
                }
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }
    }
}
