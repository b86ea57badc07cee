/*
 * Specializes the generic DataInstance for Tab_CharWing rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_CharWingProvider : DataInstance<Tab_CharWing> {}
}
