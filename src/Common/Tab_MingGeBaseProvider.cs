using Shark;
namespace Shark 
{
	/// <summary>
	/// Binds Tab_MingGeBase as the row type for DataInstance; it adds no members.
	/// </summary>
	public class Tab_MingGeBaseProvider : DataInstance<Tab_MingGeBase>
	{
	}
}
