using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform
{
    /// <summary>
    /// This is the parent class for the Key objects that are used to map between 
    /// the Classical App User Handle (APPUSER), the database key of a row (e.g. APPUSERID), or a Powerpack
    /// object (e.g. Binuser).
    /// Each specialization of a BombObject must have an associated key class that inherits from BaseKey
    /// and implements all of the functions.
    /// This is an abstract class.  See ApplicationNameKey and AppUserIdKey for examples.
    /// </summary>
    [Serializable, XmlType("BaseKey", Namespace = "urn:www.lanlanex.com/Platform/Key/1.0"), XmlRoot("BaseKey", Namespace = "urn:www.lanlanex.com/Platform/Key/1.0", IsNullable = false), EditorBrowsable(EditorBrowsableState.Never) /* keys are only set by bombobjects, donot expose the key mechanics to clients */]
    public abstract class BaseKey
    {
        /// <summary>
        /// Builds a WHERE fragment with the values written into the text.
        /// </summary>
        abstract public string GetSQLWhere();
        /// <summary>
        /// Builds a WHERE fragment with placeholders and adds their binding parameters to
        /// paramColl, which may be null on entry.
        /// </summary>
        abstract public string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl);
        abstract public string GetPrimaryKey();
        abstract public string GetTablename();

        [XmlIgnore]
        abstract public KeyNameSet KeyNameSet { get; }

        [XmlIgnore]
        abstract public KeyValueSet KeyValueSet { get; }

        /// <summary>
        /// Numbers are written bare and nested keys add their own clause, ignoring variableName.
        /// Any other value is escaped and quoted, so a null objValue throws on ToString.
        /// </summary>
        protected string ClausePart(string variableName, object objValue)
        {
            if (objValue is float 
                || objValue is short 
                || objValue is System.Int32
                || objValue is System.Int64
                || objValue is System.Decimal
                || objValue is System.Double
                || objValue is System.UInt16
                || objValue is System.UInt32
                || objValue is System.UInt64)
            {
                return variableName + "=" + objValue.ToString();
            }
            else if(objValue is BaseKey)
            {
                return ((BaseKey)objValue).GetSQLWhere();
            }
            else if (objValue is System.String)
            {
                return variableName + "='" + StringEscapeUtilities.EscapeString(objValue.ToString(), EscapeMode.SqlServer) + "'";
            }
            else
            {
                return variableName + "='" + StringEscapeUtilities.EscapeString(objValue.ToString(), EscapeMode.SqlServer) + "'";
            }
        }

        /// <summary>
        /// A nested key hands out only the first parameter it created; any further ones are
        /// dropped. bpk may stay null when the nested key creates none.
        /// </summary>
        protected string ClausePartParam(string columnName, object objValue, out BindingParameterKey bpk)
        {
            bpk = null;
            if (objValue is BaseKey)
            {
                BindingParameterKeyCollection bpkc = null;
                string clause = ((BaseKey)objValue).GetSQLWhereParams(ref bpkc);
                if (null != bpkc && 0 < bpkc.Count)
                {
                    bpk = bpkc[0];
                }
                return clause;
            }

            //Create the optional BPK and store the SourceColumnName key in it since we are
            // already using the bpk here
            bpk = new BindingParameterKey();
            bpk.SourceColumnName = columnName;
            // Numbers and text alike are bound as their string form, unescaped.
            bpk.Type = DbType.String;
            bpk.Value = objValue.ToString();

            //This is for easy formatting so we don't have to count brackets or else
            //we wouldn't use the string constructor
            return String.Format("{0} = :{1}", bpk.SourceColumnName, bpk.ParamName);
        }

        /// <summary>
        /// key must be either a BaseKey or a string; any other type makes the cast throw.
        /// </summary>
        protected static KeyNameSet GetKeyNameSet(object key)
        {
            if(key is BaseKey)
            {
                return (key as BaseKey).KeyNameSet;
            }
            else
            {
                return new KeyNameSet((string)key);
            }
        }
    }
}
