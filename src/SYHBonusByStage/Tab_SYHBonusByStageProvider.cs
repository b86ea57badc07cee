/*
 * Specializes DataInstance for Tab_SYHBonusByStage rows and adds no members.
 */
namespace Shark
{
	public class Tab_SYHBonusByStageProvider : DataInstance<Tab_SYHBonusByStage>
	{
	}
}
