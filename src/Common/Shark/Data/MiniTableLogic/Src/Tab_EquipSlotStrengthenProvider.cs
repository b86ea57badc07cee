using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSlotStrengthen数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSlotStrengthenProvider : DataInstance<Tab_EquipSlotStrengthen>
	{
	}
}
