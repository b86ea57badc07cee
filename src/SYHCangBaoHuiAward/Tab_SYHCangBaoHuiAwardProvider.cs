/*
 * Specializes DataInstance for Tab_SYHCangBaoHuiAward rows and adds no members.
 */
namespace Shark
{
	public class Tab_SYHCangBaoHuiAwardProvider : DataInstance<Tab_SYHCangBaoHuiAward>
	{
	}
}
