/*
 * Declares the draw base table type, a DataInstance over Tab_MondayLuckDrawBase rows with no added
 * members.
 */
namespace Shark
{
    public class Tab_MondayLuckDrawBaseProvider : DataInstance<Tab_MondayLuckDrawBase>
    {
    }
} 
