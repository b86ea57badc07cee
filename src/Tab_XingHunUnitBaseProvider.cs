/*
 * Binds the generic DataInstance base to unit rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XingHunUnitBaseProvider : DataInstance<Tab_XingHunUnitBase>
	{
    }
}
