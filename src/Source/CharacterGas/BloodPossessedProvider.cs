/*
 * Binds the DataInstance base to Tab_BloodPossessed rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodPossessedProvider : DataInstance<Tab_BloodPossessed>
	{
	}
}
