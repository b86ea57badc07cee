/*
 * Declares the bonus table type, a DataInstance over Tab_MissionRoundBonus rows with no added
 * members.
 */
namespace Shark
{
    public class Tab_MissionRoundBonusProvider : DataInstance<Tab_MissionRoundBonus>
    {
    }
} 
