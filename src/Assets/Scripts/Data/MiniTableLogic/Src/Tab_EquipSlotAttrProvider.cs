using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSlotAttr数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSlotAttrProvider : DataInstance<Tab_EquipSlotAttr>
	{
	}
}
