// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the reader hands on to Mono.Data.Sqlite
// and gives values typed as Jet gives them, decided by the column's declared type in the schema:
// Int32 for INTEGER/LONG/COUNTER (SQLite gives Int64), bool for YESNO, DateTime for dates, and
// text as string.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return GetValue(reader.GetOrdinal(name)); }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }

        private object GetValue(int i)
        {
            object value = reader.GetValue(i);
            if (value is DBNull)
            {
                return value;
            }
            string type = reader.GetDataTypeName(i).ToUpperInvariant();
            if (type == "YESNO" || type == "BIT")
            {
                return Convert.ToBoolean(value);
            }
            if (type.Contains("INT") || type == "LONG" || type == "COUNTER")
            {
                return Convert.ToInt32(value);
            }
            if (type.Contains("DATE"))
            {
                return Convert.ToDateTime(value);
            }
            return value;
        }
    }
}
