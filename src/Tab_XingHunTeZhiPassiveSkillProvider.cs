using Shark;
namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to passive-skill rows; the class body is empty.
	/// </summary>
	public class Tab_XingHunTeZhiPassiveSkillProvider : DataInstance<Tab_XingHunTeZhiPassiveSkill>
	{
    }
}
