using UnityEngine;

namespace Shark{
	/// <summary>
	/// Tab_EquipSource数据缓存提供者，索引值为Int32
	/// </summary>
	public class Tab_EquipSourceProvider : DataInstance<Tab_EquipSource>
	{
	}
}
