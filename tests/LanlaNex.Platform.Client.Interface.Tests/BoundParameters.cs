using Xunit;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    /// <summary>
    /// Checks the bound-parameter form of a key, as a data layer runs it.
    /// </summary>
    public static class BoundParameters
    {
        /// <summary>
        /// The key adds one parameter per column given, in order, each with its column and value
        /// as text, and its clause binds each column to its parameter, joined with AND.
        /// </summary>
        public static void AssertBinds(BaseKey key, params object[] columnsAndValues)
        {
            BindingParameterKeyCollection parameters = null;
            string where = key.GetSQLWhereParams(ref parameters);
            Assert.Equal(columnsAndValues.Length / 2, parameters.Count);
            string expected = "";
            for (int i = 0; i < parameters.Count; i++)
            {
                Assert.Equal(columnsAndValues[2 * i], parameters[i].SourceColumnName);
                Assert.Equal(columnsAndValues[2 * i + 1].ToString(), parameters[i].Value);
                Assert.Matches("^p[0-9]+$", parameters[i].ParamName);
                expected += (i > 0 ? " AND " : "") + columnsAndValues[2 * i] + " = :" + parameters[i].ParamName;
            }
            Assert.Equal(expected, where);
        }
    }
}
