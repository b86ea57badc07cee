/*
 * Binds the generic DataInstance base to level-up cost rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XianYuZhiYiLevelUpProvider : DataInstance<Tab_XianYuZhiYiLevelUp>
	{
    }
}
