/*
 * Specializes DataInstance for Tab_EquipZhuHun rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_EquipZhuHunProvider : DataInstance<Tab_EquipZhuHun>
	{
	}
}
