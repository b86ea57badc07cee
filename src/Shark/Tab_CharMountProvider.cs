/*
 * Specializes the generic DataInstance for Tab_CharMount rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_CharMountProvider : DataInstance<Tab_CharMount> {}
}
