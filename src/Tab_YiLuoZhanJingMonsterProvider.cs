/*
 * Binds the Tab_YiLuoZhanJingMonster row type to the generic DataInstance container.
 */
using Database;

namespace Shark
{
    public class Tab_YiLuoZhanJingMonsterProvider : DataInstance<Tab_YiLuoZhanJingMonster>
    {
    }
}
