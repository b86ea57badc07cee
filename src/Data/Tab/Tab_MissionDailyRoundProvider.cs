/*
 * Specializes DataInstance for Tab_MissionDailyRound rows and adds no members.
 */
namespace Shark
{
    public class Tab_MissionDailyRoundProvider : DataInstance<Tab_MissionDailyRound>
    {
        public Tab_MissionDailyRoundProvider()
            : base()
        {
        }
    }
}
