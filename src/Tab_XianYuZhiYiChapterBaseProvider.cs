/*
 * Binds the generic DataInstance base to chapter rows; the class body is empty.
 */
using Shark;
namespace Shark
{
	public class Tab_XianYuZhiYiChapterBaseProvider : DataInstance<Tab_XianYuZhiYiChapterBase>
	{
    }
}
