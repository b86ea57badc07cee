/*
 * Names the provider for Tab_AchievementClass records on the generic DataInstance base.
 */
namespace Shark
{
	public class Tab_AchievementClassProvider : DataInstance<Tab_AchievementClass>
	{
	}
}
