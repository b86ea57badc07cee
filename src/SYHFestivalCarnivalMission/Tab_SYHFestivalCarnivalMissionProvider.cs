namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHFestivalCarnivalMission rows and adds no members.
	/// </summary>
	public class Tab_SYHFestivalCarnivalMissionProvider : DataInstance<Tab_SYHFestivalCarnivalMission>
	{
	}
}
