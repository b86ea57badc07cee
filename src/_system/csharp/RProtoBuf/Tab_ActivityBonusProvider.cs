/*
 * Declares the bonus table provider by closing DataInstance over Tab_ActivityBonus; it adds no
 * members.
 */
using UnityEngine;

namespace Shark
{
	public class Tab_ActivityBonusProvider:DataInstance<Tab_ActivityBonus> 
	{
	}
}
