namespace Shark
{
    /// <summary>
    /// Binds DataInstance to Tab_PetSoulStone rows and adds no members of its own.
    /// </summary>
    public class Tab_PetSoulStoneProvider : DataInstance<Tab_PetSoulStone>
    {
    }
}
