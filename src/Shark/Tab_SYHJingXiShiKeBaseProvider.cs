/*
 * Binds Tab_SYHJingXiShiKeBase rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_SYHJingXiShiKeBaseProvider : DataInstance<Tab_SYHJingXiShiKeBase>
	{
	}
}
