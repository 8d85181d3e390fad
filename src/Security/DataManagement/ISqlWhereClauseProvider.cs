/*
 * Supplies a SQL WHERE clause as a string through its single method.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISqlWhereClauseProvider
	{
		string GetSQLWhere();
	}
}
