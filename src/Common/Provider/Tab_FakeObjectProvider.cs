/*
 * Specializes DataInstance for Tab_FakeObject rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_FakeObjectProvider : DataInstance<Tab_FakeObject>
	{
	}
}
