/*
 * Binds the DataInstance base to Tab_BenYuanItemLevelUp rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BenYuanItemLevelUpProvider : DataInstance<Tab_BenYuanItemLevelUp>
	{
	}
}
