namespace Shark
{
	/// <summary>
	/// Specializes DataInstance for Tab_SYHJianBaoGe rows and adds no members.
	/// </summary>
	public class Tab_SYHJianBaoGeProvider : DataInstance<Tab_SYHJianBaoGe>
	{
	}
}
