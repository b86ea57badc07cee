/*
 * Gives Tab_WarPetItemDecompose rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetItemDecomposeProvider : DataInstance<Tab_WarPetItemDecompose>
	{
	}
}
