/*
 * Binds DataInstance to Tab_DestinyBloodSkillDes rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_DestinyBloodSkillDesProvider : DataInstance<Tab_DestinyBloodSkillDes> 
	{
	}
}
