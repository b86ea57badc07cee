namespace Shark
{
    /// <summary>
    /// Binds DataInstance to Tab_PetMount rows and adds no members of its own.
    /// </summary>
    public class Tab_PetMountProvider : DataInstance<Tab_PetMount>
    {
    }
}
