/*
 * Binds the DataInstance base to Tab_BlackCardSignInReward rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BlackCardSignInRewardProvider : DataInstance<Tab_BlackCardSignInReward>
	{
	}
}
