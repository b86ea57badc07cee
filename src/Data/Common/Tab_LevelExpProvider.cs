/*
 * Binds Tab_LevelExp rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelExpProvider : DataInstance<Tab_LevelExp>
	{	
	}
}
