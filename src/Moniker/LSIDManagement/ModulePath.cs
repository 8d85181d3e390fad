/*
 * Holds the trailing, slash-separated part of a sub-authority. One constructor takes ready text
 * and trims one leading and one trailing slash; the other URL-encodes separate segments and joins
 * them with slashes. Equality and hashing use only the resulting string, so the two constructors
 * can yield equal paths.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	public class ModulePath
	{
		public const char PathSeperator = '/';

		private static readonly string PathSeperatorString = PathSeperator.ToString();

		private string modulePath;
		
		/// <summary>
		/// Example: "/a/b/" gives start 1 and end 4, so the result is "a/b". "/" or "//" gives
		/// start &gt;= end, so the result is empty. Only one slash is trimmed at each end, and the
		/// text is neither encoded nor decoded.
		/// </summary>
		public ModulePath(string modulePath) 
		{
			int start = 0;
			int end = modulePath.Length;

			if(modulePath.StartsWith(PathSeperatorString, StringComparison.Ordinal)) 
			{
				start++;
			}
			if(modulePath.EndsWith(PathSeperatorString, StringComparison.Ordinal)) 
			{
				end --;
			}

			if(start >= end)
			{
				this.modulePath = string.Empty;
				return;
			}

			this.modulePath = modulePath.Substring(start, end - start);			
		}

		public ModulePath(string[] modulePathParts) 
		{
			StringBuilder modulePath = new StringBuilder();
			// A slash goes only between parts, so an empty array gives an empty path, and no
			// leading or trailing slash is produced.
			for(int i = 0; i < modulePathParts.Length; i++)
			{
				if(i > 0)
				{
					modulePath.Append(PathSeperator);
				}

				modulePath.Append(TextEncoder.UrlEncode(modulePathParts[i]));
			}

			this.modulePath = modulePath.ToString();
		}

		public override string ToString() 
		{ 
			return modulePath;
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            ModulePath o = (ModulePath) obj;

            if(!Object.Equals(modulePath, o.modulePath))
            {
                return false;
            }

            return true;
		}
		
		[DebuggerStepThrough]
		public static bool operator== (ModulePath o1, ModulePath o2)
		{
			return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (ModulePath o1, ModulePath o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = modulePath.GetHashCode();
			return hashCode;
		}        
	}
}
