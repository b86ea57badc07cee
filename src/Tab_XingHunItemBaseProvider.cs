/*
 * Binds the generic DataInstance base to item rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XingHunItemBaseProvider : DataInstance<Tab_XingHunItemBase>
	{
    }
}
