/*
 * Binds Tab_LevelSealAttr rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelSealAttrProvider : DataInstance<Tab_LevelSealAttr>
	{	
	}
}
