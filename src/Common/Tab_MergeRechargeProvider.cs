/*
 * Binds the generic DataInstance to Tab_MergeRecharge records and declares no members of its own.
 */
using Shark;
namespace Shark 
{
	public class Tab_MergeRechargeProvider : DataInstance<Tab_MergeRecharge>
	{
	}
}
