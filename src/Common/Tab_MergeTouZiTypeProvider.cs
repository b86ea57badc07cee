/*
 * Binds the generic DataInstance to Tab_MingGeBase records and declares no members of its own.
 */
using Shark;
namespace Shark 
{
	public class Tab_MergeTouZiTypeProvider : DataInstance<Tab_MergeTouZiType>
	{
	}
}
