/*
 * Specializes the generic DataInstance for Tab_ChatExpression rows, adding no members of its own.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ChatExpressionProvider : DataInstance<Tab_ChatExpression> {}
}
