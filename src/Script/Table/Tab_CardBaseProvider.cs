namespace Shark
{
    /// <summary>
    /// Declares the table provider for Tab_CardBase rows through DataInstance.
    /// </summary>
    public class Tab_CardBaseProvider : DataInstance<Tab_CardBase> {
        
        public Tab_CardBaseProvider() {
        }
    }
}
