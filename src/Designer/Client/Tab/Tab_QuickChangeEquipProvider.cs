namespace Shark 
{
	/// <summary>
	/// 一键换装	QuickChangeEquip_S
	/// </summary>
	public class Tab_QuickChangeEquipProvider : DataInstance<Tab_QuickChangeEquip>
	{
	}
}
