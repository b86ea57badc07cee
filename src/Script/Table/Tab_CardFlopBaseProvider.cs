namespace Shark
{
    /// <summary>
    /// Declares the table provider for Tab_CardFlopBase rows through DataInstance.
    /// </summary>
    public class Tab_CardFlopBaseProvider : DataInstance<Tab_CardFlopBase> {
        
        public Tab_CardFlopBaseProvider() {
        }
    }
}
