/*
 * Binds the DataInstance base to Tab_BloodMix rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodMixProvider : DataInstance<Tab_BloodMix>
	{
	}
}
