/*
 * Binds DataInstance to Tab_DestinyObjParams rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_DestinyObjParamsProvider : DataInstance<Tab_DestinyObjParams> 
	{
	}
}
