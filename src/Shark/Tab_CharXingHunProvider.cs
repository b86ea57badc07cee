/*
 * Specializes the generic DataInstance for Tab_CharXingHun rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_CharXingHunProvider : DataInstance<Tab_CharXingHun> {}
}
