#region using

using System;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Security.Principal;

#endregion
namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// Utilities for making web service calls.
	/// </summary>
	public class WebServiceParameter
	{
		object obj = null;
		string name = "";

		/// <summary>
		/// This DTO object encapulates a web service parameter
		/// </summary>
		/// <param name="name">Name of the web service parameter</param>
		/// <param name="obj">DTO object for the parameter</param>
		public WebServiceParameter( string name, object obj)
		{
			this.name = name;
			this.obj = obj;
		}

		/// <summary>
		/// Name the parameter is passed under in the web service call.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// Value sent for the parameter; it is stored as given and may be null.
		/// </summary>
		public object Object
		{
			get
			{
				return obj;
			}
		}
	}

}
