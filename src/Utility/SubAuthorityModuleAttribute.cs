/*
 * Attribute that tags a class, and by inheritance its subclasses, with one sub-authority module
 * name; ToString returns that same name.
 */
namespace LanlaNex.Platform.Utility
{
	using System;

	[AttributeUsage(AttributeTargets.Class,AllowMultiple=false,Inherited=true)]
	public class SubAuthorityModuleAttribute:Attribute
	{
		public SubAuthorityModuleAttribute(String subAuthorityModule)
		{
			this.subAuthorityModule=subAuthorityModule;
		}
		public String SubAuthorityModule
		{
			get
			{
				return subAuthorityModule;
			}
		}
		 
		public override String ToString()
		{
			return subAuthorityModule;
		}  

		String subAuthorityModule="";
	}
}
