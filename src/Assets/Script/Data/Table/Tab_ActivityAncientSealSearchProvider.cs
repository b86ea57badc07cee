using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Shark DataProvider, DO NOT EDIT
    /// </summary>
    public class Tab_ActivityAncientSealSearchProvider : DataInstance<Tab_ActivityAncientSealSearch>
    {

    }
}
