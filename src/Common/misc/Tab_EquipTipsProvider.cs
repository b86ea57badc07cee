/*
 * Binds DataInstance to Tab_EquipTips rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_EquipTipsProvider : DataInstance<Tab_EquipTips> 
	{
	}
}
