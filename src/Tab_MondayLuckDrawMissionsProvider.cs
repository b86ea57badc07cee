/*
 * Declares the draw missions table type, a DataInstance over Tab_MondayLuckDrawMissions rows with
 * no added members.
 */
namespace Shark
{
    public class Tab_MondayLuckDrawMissionsProvider : DataInstance<Tab_MondayLuckDrawMissions>
    {
    }
} 
