/*
 * Specializes DataInstance for Tab_BenYuanItemBase rows without adding any members.
 */
namespace Shark
{
	public class Tab_BenYuanItemBaseProvider:DataInstance<Tab_BenYuanItemBase>
	{
	}
}
