/*
 * Declares the round config table type, a DataInstance over Tab_MissionRoundConfig rows with no
 * added members.
 */
namespace Shark
{
    public class Tab_MissionRoundConfigProvider : DataInstance<Tab_MissionRoundConfig>
    {
    }
} 
