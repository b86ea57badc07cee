/*
 * Names the provider for Tab_AchievementSubClass records on the generic DataInstance base.
 */
namespace Shark
{
	public class Tab_AchievementSubClassProvider : DataInstance<Tab_AchievementSubClass>
	{
	}
}
