using Shark;
namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to unlock rows; the class body is empty.
	/// </summary>
	public class Tab_XianYuZhiYiUnlockLevelUpProvider : DataInstance<Tab_XianYuZhiYiUnlockLevelUp>
	{
    }
}
