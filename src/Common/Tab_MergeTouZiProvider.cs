/*
 * Binds the generic DataInstance to Tab_MergeTouZi records and declares no members of its own.
 */
using Shark;
namespace Shark 
{
	public class Tab_MergeTouZiProvider : DataInstance<Tab_MergeTouZi>
	{
	}
}
