/*
 * Binds the generic DataInstance base to level rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XingHunLevelUpProvider : DataInstance<Tab_XingHunLevelUp>
	{
    }
}
