/*
 * Binds the DataInstance base to Tab_BloodMixLevel rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodMixLevelProvider : DataInstance<Tab_BloodMixLevel>
	{
	}
}
