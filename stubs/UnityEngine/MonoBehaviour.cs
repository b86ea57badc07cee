// Stand-in for the Unity engine's MonoBehaviour: not the engine, only what this layer calls of it.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Runs the routine to its end, stepping past each object it yields (a WaitForEndOfFrame) as frames would pass.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }
}
