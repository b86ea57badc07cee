namespace Shark
{
	/// <summary>
	/// 说明：限购和返还
	/// </summary>
	public class Tab_PurchaseAndRestitutProvider : DataInstance<Tab_PurchaseAndRestitut>
	{
		
	}
}
