/*
 * Holds the values used to build a SQL WHERE clause over business objects: an identity key, a type
 * and status, two table owners, a join table with its alias and join column, and an assignment
 * column. It performs no logic or validation. Callers fill it either through the full constructor
 * or through the properties. The public parameterless constructor and settable properties let
 * XmlSerializer rebuild it from XML in the declared namespace.
 */
using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	[Serializable]
	[XmlType( Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0" )]
	[XmlRoot( Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable = false )]
	public class BusinessObjectSqlWhereClauseParameters
	{
		/// <summary>
		/// Stores each argument as given without checks, so a null string passed here replaces the
		/// non-null initial value of that field.
		/// </summary>
		public BusinessObjectSqlWhereClauseParameters(IdentityKey identityKey,
		                                              string type, string status,
		                                              string workTeamTableOwner,
		                                              string joinTable, string joinColumn,
		                                              string applicationTableOwner,
		                                              string aliasJoinTable,
		                                              WorkTeamBusinessObjectAssignmentColumn assignmentColumn)
		{
			this.type = type;
			this.identityKey = identityKey;
			this.status = status;
			this.workTeamTableOwner = workTeamTableOwner;
			this.joinColumn = joinColumn;
			this.joinTable = joinTable;
			this.applicationTableOwner = applicationTableOwner;
			this.assignmentColumn = assignmentColumn;
			this.aliasJoinTable = aliasJoinTable;
		}

		public BusinessObjectSqlWhereClauseParameters()
		{
		}

		public string Type
		{
			get { return this.type; }
			set { this.type = value; }
		}

		public IdentityKey IdentityKey
		{
			get { return this.identityKey; }
			set { this.identityKey = value; }
		}

		public string Status
		{
			get { return this.status; }
			set { this.status = value; }
		}

		public string WorkTeamTableOwner
		{
			get { return this.workTeamTableOwner; }
			set { this.workTeamTableOwner = value; }
		}

		public string JoinTable
		{
			get { return this.joinTable; }
			set { this.joinTable = value; }
		}

		public string AliasJoinTable
		{
			get { return this.aliasJoinTable; }
			set { this.aliasJoinTable = value; }
		}

		public string JoinColumn
		{
			get { return this.joinColumn; }
			set { this.joinColumn = value; }
		}

		public string ApplicationTableOwner
		{
			get { return this.applicationTableOwner; }
			set { this.applicationTableOwner = value; }
		}

		public WorkTeamBusinessObjectAssignmentColumn AssignmentColumn
		{
			get { return this.assignmentColumn; }
			set { this.assignmentColumn = value; }
		}

		/// <summary>
		/// These two have no initializer, so after the parameterless constructor they hold their
		/// type defaults until a setter or the serializer assigns them.
		/// </summary>
		private IdentityKey identityKey;
		private WorkTeamBusinessObjectAssignmentColumn assignmentColumn;
		/// <summary>
		/// The string fields start non-null, so an instance built through the parameterless
		/// constructor, or deserialized from XML that omits some elements, still returns non-null
		/// strings for those properties.
		/// </summary>
		private string status = "";
		private string workTeamTableOwner = "";
		private string joinTable = "";
		private string joinColumn = "";
		private string applicationTableOwner = "";
		private string type = "";
		private string aliasJoinTable = "";
	}
}
