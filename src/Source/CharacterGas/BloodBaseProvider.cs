/*
 * Binds the DataInstance base to Tab_BloodBase rows and adds no members of its own.
 */
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodBaseProvider : DataInstance<Tab_BloodBase>
	{
	}
}
