/*
 * Declares the table provider for Tab_BloodPossessedModel rows through DataInstance.
 */
namespace Shark
{
    public class Tab_BloodPossessedModelProvider : DataInstance<Tab_BloodPossessedModel> {
        
        public Tab_BloodPossessedModelProvider() {
        }
    }
}
