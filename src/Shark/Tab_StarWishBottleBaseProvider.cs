namespace Shark
{
	/// <summary>
	/// Binds Tab_StarWishBottleBase rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_StarWishBottleBaseProvider : DataInstance<Tab_StarWishBottleBase>
	{
	}
}
