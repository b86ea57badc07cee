using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSetStoneGroupAttr数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSetStoneGroupAttrProvider : DataInstance<Tab_EquipSetStoneGroupAttr>
	{
	}
}
