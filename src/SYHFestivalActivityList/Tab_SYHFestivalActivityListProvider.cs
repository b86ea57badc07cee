namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHFestivalActivityList rows and adds no members.
	/// </summary>
	public class Tab_SYHFestivalActivityListProvider : DataInstance<Tab_SYHFestivalActivityList>
	{
	}
}
