namespace Shark
{
    public class Tab_CopySceneStageDicProvider : DataInstance<Tab_CopySceneStageDic>
    {

    }
}
