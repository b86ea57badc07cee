/*
 * Specializes the generic DataInstance for Tab_ChatRobotBase rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ChatRobotBaseProvider : DataInstance<Tab_ChatRobotBase> {}
}
