/*
 * Attribute that tags a class, and by inheritance its subclasses, with one concept name read back
 * through ConceptName.
 */
namespace LanlaNex.Platform.Utility
{
	using System;

	[AttributeUsage(AttributeTargets.Class,AllowMultiple=false,Inherited=true)]
	public class ConceptNameAttribute:Attribute
	{
		public ConceptNameAttribute(String conceptName)
		{
			this.conceptName=conceptName;
		}
		public String ConceptName
		{
			get
			{
				return conceptName;
			}
		}

		String conceptName="";
	}
}
