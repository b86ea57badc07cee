/*
 * Declares the table provider for Tab_BossGongChengReward rows through DataInstance.
 */
namespace Shark
{
    public class Tab_BossGongChengRewardProvider : DataInstance<Tab_BossGongChengReward> {
        
        public Tab_BossGongChengRewardProvider() {
        }
    }
}
