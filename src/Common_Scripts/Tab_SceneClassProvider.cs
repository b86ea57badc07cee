/*
 * Tab_SceneClass specialization of DataInstance; declares no members of its own.
 */
namespace Shark
{
    public class Tab_SceneClassProvider : DataInstance<Tab_SceneClass>
    {
    }
}
