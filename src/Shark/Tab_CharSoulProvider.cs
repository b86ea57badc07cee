/*
 * Specializes the generic DataInstance for Tab_CharSoul rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_CharSoulProvider : DataInstance<Tab_CharSoul> {}
}
