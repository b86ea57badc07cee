/*
 * Declares the activity table provider by closing DataInstance over Tab_ActivityBase; it adds no
 * members.
 */
using UnityEngine;

namespace Shark
{
	public class Tab_ActivityBaseProvider:DataInstance<Tab_ActivityBase> 
	{
	}
}
