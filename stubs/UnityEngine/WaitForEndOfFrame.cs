// Stand-in for the Unity engine's WaitForEndOfFrame: a value a coroutine yields to wait for the next frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame
    {
    }
}
