namespace Shark
{
	/// <summary>
	/// Binds Tab_SYHJingXiShiKeCollection rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SYHJingXiShiKeCollectionProvider : DataInstance<Tab_SYHJingXiShiKeCollection>
	{
	}
}
