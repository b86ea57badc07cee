namespace Shark
{															
	/// <summary>
	/// Tab_EquipAttrRate
	/// </summary>
	
	public class Tab_EquipAttrRateProvider : DataInstance<Tab_EquipAttrRate>
	{	
	}
	
}
