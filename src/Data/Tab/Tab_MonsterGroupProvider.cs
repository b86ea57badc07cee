/*
 * Specializes DataInstance for Tab_MonsterGroup rows and adds no members.
 */
namespace Shark
{
    public class Tab_MonsterGroupProvider : DataInstance<Tab_MonsterGroup>
    {
        public Tab_MonsterGroupProvider()
            : base()
        {
        }
    }
}
