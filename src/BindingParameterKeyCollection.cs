namespace LanlaNex.Platform
{
	/// <summary>
	/// Ordered list of parameter keys; behaves exactly as List of BindingParameterKey with no added
	/// rules.
	/// </summary>
	public class BindingParameterKeyCollection : System.Collections.Generic.List<BindingParameterKey>
	{
		/// <summary>
		/// Default constructor of <c>BindingParameterKeyCollection</c>.
		/// </summary>
		public BindingParameterKeyCollection()
		{	
		}
	}
}
