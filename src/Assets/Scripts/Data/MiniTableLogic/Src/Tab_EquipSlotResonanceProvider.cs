using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSlotResonance数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSlotResonanceProvider : DataInstance<Tab_EquipSlotResonance>
	{
	}
}
