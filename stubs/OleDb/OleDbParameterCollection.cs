// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the parameters of a command, in the
// order they bind.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbParameterCollection
    {
        private List<OleDbParameter> parameters = new List<OleDbParameter>();

        internal List<OleDbParameter> List
        {
            get { return parameters; }
        }

        public void AddRange(Array values)
        {
            foreach (OleDbParameter parameter in values)
            {
                parameters.Add(parameter);
            }
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            parameters.Add(parameter);
            return parameter;
        }
    }
}
