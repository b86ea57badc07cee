/*
 * Declares the use-item table type, a DataInstance over Tab_MissionUseItem rows with no added
 * members.
 */
namespace Shark
{
    public class Tab_MissionUseItemProvider : DataInstance<Tab_MissionUseItem>
    {
    }
} 
