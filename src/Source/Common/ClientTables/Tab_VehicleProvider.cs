/*
 * Binds DataInstance to Tab_Vehicle rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_VehicleProvider : DataInstance<Tab_Vehicle>
    {
	}
}
