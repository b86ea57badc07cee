namespace Shark
{
	/// <summary>
	/// 说明：角色等级属性表
	/// </summary>
	public class Tab_PlayerLevelAttrProvider : DataInstance<Tab_PlayerLevelAttr>
	{
		
	}
}
