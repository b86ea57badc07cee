/*
 * Binds the generic DataInstance base to these level-up rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XingHunTeZhiLevelUpProvider : DataInstance<Tab_XingHunTeZhiLevelUp>
	{
    }
}
