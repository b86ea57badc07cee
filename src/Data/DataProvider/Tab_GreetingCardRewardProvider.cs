/*
 * Binds the generic DataInstance base to Tab_GreetingCardReward rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GreetingCardRewardProvider : DataInstance<Tab_GreetingCardReward>
    {
        public Tab_GreetingCardRewardProvider() { }
    }
}
