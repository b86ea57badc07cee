namespace Shark
{
	/// <summary>
	/// Binds Tab_SkillMap rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SkillMapProvider : DataInstance<Tab_SkillMap>
	{
	}
}
