using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipStrengthen数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipStrengthenProvider : DataInstance<Tab_EquipStrengthen>
	{
	}
}
