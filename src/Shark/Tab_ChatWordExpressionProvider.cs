/*
 * Specializes the generic DataInstance for Tab_ChatWordExpression rows, adding no members of its
 * own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ChatWordExpressionProvider : DataInstance<Tab_ChatWordExpression> {}
}
