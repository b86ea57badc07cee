/*
 * Binds the DataInstance base to Tab_BlackCardTick rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BlackCardTickProvider : DataInstance<Tab_BlackCardTick>
	{
	}
}
