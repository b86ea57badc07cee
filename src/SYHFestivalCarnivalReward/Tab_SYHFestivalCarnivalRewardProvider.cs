namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHFestivalCarnivalReward rows and adds no members.
	/// </summary>
	public class Tab_SYHFestivalCarnivalRewardProvider : DataInstance<Tab_SYHFestivalCarnivalReward>
	{
	}
}
