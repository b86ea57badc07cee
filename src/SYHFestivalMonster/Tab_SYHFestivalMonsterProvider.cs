namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHFestivalMonster rows and adds no members.
	/// </summary>
	public class Tab_SYHFestivalMonsterProvider : DataInstance<Tab_SYHFestivalMonster>
	{
	}
}
