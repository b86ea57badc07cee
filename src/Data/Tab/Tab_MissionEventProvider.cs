/*
 * Specializes DataInstance for Tab_MissionEvent rows and adds no members.
 */
namespace Shark
{
    public class Tab_MissionEventProvider : DataInstance<Tab_MissionEvent>
    {
        public Tab_MissionEventProvider()
            : base()
        {
        }
    }
}
