/*
 * Binds DataInstance to Tab_FittingBase rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_FittingBaseProvider : DataInstance<Tab_FittingBase> 
	{
	}
}
