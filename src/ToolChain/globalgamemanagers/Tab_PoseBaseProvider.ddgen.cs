namespace Shark
{
	/// <summary>
	/// 说明：作用：每一个ID对应一种ActionPose(武将播放的固定动作状态，pose)，它是由动画表扩展而成的。在动画表中的武将动作太过复杂，不太符合策划的心理预期（图标什么的综合到一起），所以设计此表。
	/// </summary>
	public class Tab_PoseBaseProvider : DataInstance<Tab_PoseBase>
	{
		
	}
}
