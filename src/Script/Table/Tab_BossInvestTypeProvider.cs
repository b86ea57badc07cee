namespace Shark
{
    /// <summary>
    /// Declares the table provider for Tab_BossInvestType rows through DataInstance.
    /// </summary>
    public class Tab_BossInvestTypeProvider : DataInstance<Tab_BossInvestType> {
        
        public Tab_BossInvestTypeProvider() {
        }
    }
}
