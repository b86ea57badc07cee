namespace Shark
{
	/// <summary>
	/// Binds Tab_LingBaoBase rows to the generic DataInstance container, adding no members.
	/// </summary>
	public class Tab_LingBaoBaseProvider : DataInstance<Tab_LingBaoBase>
	{	
	}
}
