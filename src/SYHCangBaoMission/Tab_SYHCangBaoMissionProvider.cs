namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHCangBaoMission rows and adds no members.
	/// </summary>
	public class Tab_SYHCangBaoMissionProvider : DataInstance<Tab_SYHCangBaoMission>
	{
	}
}
