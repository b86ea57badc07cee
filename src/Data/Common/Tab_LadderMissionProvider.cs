/*
 * Binds Tab_LadderMission rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LadderMissionProvider : DataInstance<Tab_LadderMission>
	{	
	}
}
