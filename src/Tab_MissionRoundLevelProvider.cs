/*
 * Declares the round level table type, a DataInstance over Tab_MissionRoundLevel rows with no
 * added members.
 */
namespace Shark
{
    public class Tab_MissionRoundLevelProvider : DataInstance<Tab_MissionRoundLevel>
    {
    }
} 
