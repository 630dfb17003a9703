// Stand-in for the Jet OLE DB provider (System.Data.OleDb): a parameter is a name and a value; the
// command binds it by its position, as Jet does, whatever its name.
namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        private string parameterName;
        private object value;

        public OleDbParameter(string name, object value)
        {
            this.parameterName = name;
            this.value = value;
        }

        public string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
