/*
 * Specializes DataInstance for Tab_EternalTreasure rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_EternalTreasureProvider : DataInstance<Tab_EternalTreasure>
	{
	}
}
