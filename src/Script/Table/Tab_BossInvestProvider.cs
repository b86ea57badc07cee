namespace Shark
{
    /// <summary>
    /// Declares the table provider for Tab_BossInvest rows through DataInstance.
    /// </summary>
    public class Tab_BossInvestProvider : DataInstance<Tab_BossInvest> {
        
        public Tab_BossInvestProvider() {
        }
    }
}
