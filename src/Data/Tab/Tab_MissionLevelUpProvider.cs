/*
 * Specializes DataInstance for Tab_MissionLevelUp rows and adds nothing beyond the base
 * constructor.
 */
namespace Shark
{
    public class Tab_MissionLevelUpProvider : DataInstance<Tab_MissionLevelUp>
    {
        public Tab_MissionLevelUpProvider()
            : base()
        {
        }
    }
}
