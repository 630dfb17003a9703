// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the command runs its text through
// Mono.Data.Sqlite. Jet binds parameters by position, so every @name and ? in the text becomes a
// plain ? and the parameters are bound in the order they were added.
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private string commandText;
        private OleDbConnection connection;
        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = MakeCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(MakeCommand().ExecuteReader());
        }

        private SqliteCommand MakeCommand()
        {
            SqliteCommand command = new SqliteCommand(Positional(commandText), connection.Connection);
            foreach (OleDbParameter parameter in parameters.List)
            {
                SqliteParameter sqliteParameter = new SqliteParameter();
                sqliteParameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(sqliteParameter);
            }
            return command;
        }

        /// <summary>
        /// The text with each @name marker turned into ?, leaving quoted text and [names] alone.
        /// </summary>
        private static string Positional(string text)
        {
            StringBuilder result = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '[')
                {
                    quote = ']';
                }
                else if (c == '@')
                {
                    while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_'))
                    {
                        i++;
                    }
                    c = '?';
                }
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
