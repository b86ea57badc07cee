namespace Shark
{
	/// <summary>
	/// Binds Tab_SYHRandomShop rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SYHRandomShopProvider : DataInstance<Tab_SYHRandomShop>
	{
	}
}
