/*
 * Binds Tab_LadderHonor rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LadderHonorProvider : DataInstance<Tab_LadderHonor>
	{	
	}
}
