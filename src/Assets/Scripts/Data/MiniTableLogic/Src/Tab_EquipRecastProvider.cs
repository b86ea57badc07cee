/*
 * Binds the Tab_EquipRecast row type to the generic DataInstance base.
 */
using UnityEngine;
namespace Shark{
	public class Tab_EquipRecastProvider : DataInstance<Tab_EquipRecast>
	{
	}
}
