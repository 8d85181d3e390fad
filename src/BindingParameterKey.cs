/*
 * Describes one value bound to a database command: a generated parameter name, the source column,
 * the value, and its DbType, which stays String unless a caller sets Type.
 */
using System;
using System.Data;

namespace LanlaNex.Platform
{
	public class BindingParameterKey
	{
		private static readonly Random random = new Random();

		private System.String paramName;
		private System.String columnName;
		private System.Object value;
		
		private DbType type = DbType.String;

		public BindingParameterKey()
		{
			lock (random)
			{
				// Random is not thread-safe, so the shared instance is locked while drawing; a
				// draw of 42 names the parameter "p42".
				this.paramName = string.Format("p{0}", random.Next());
			}
		}

		public string SourceColumnName
		{
			get
			{
				return this.columnName;
			}
			set
			{
				this.columnName = value;
			}
		}
		
		public string ParamName
		{
			get
			{
				return this.paramName;
			}

		}
		
		public Object Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}
				
		public DbType Type
		{
			get
			{
				return type;
			}
			set
			{
				this.type = value;
			}
		}
	}
}
