/*
 * Declares the draw item table type, a DataInstance over Tab_MondayLuckDrawItem rows with no added
 * members.
 */
namespace Shark
{
    public class Tab_MondayLuckDrawItemProvider : DataInstance<Tab_MondayLuckDrawItem>
    {
    }
} 
