/*
 * Declares the DataInstance table type whose rows are Tab_JiLingDecompose objects.
 */
namespace Shark
{
    public class Tab_JiLingDecomposeProvider : DataInstance<Tab_JiLingDecompose>
    {

    }
}
