namespace Shark
{
	/// <summary>
	/// Binds Tab_StarWishTreasureBase rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_StarWishTreasureBaseProvider : DataInstance<Tab_StarWishTreasureBase>
	{
	}
}
