namespace Shark
{
	/// <summary>
	/// 说明：怖人技能施法时间
	/// </summary>
	public class Tab_PugongCutProvider : DataInstance<Tab_PugongCut>
	{
		
	}
}
