using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSetStone数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSetStoneProvider : DataInstance<Tab_EquipSetStone>
	{
	}
}
