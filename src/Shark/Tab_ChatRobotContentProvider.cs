/*
 * Specializes the generic DataInstance for Tab_ChatRobotContent rows, adding no members of its
 * own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ChatRobotContentProvider : DataInstance<Tab_ChatRobotContent> {}
}
