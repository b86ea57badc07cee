namespace Shark
{
    /// <summary>
    /// Declares a DataInstance specialised for Tab_StarWishRewardShow rows, with no added members.
    /// </summary>
    public class Tab_StarWishRewardShowProvider : DataInstance<Tab_StarWishRewardShow>
    {
    }
}
