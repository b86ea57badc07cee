namespace Shark
{
    /// <summary>
    /// Declares the table provider for Tab_CardJiBanActivateReward rows through DataInstance.
    /// </summary>
    public class Tab_CardJiBanActivateRewardProvider : DataInstance<Tab_CardJiBanActivateReward> {
        
        public Tab_CardJiBanActivateRewardProvider() {
        }
    }
}
