namespace Shark
{
    public class Tab_CopySceneTowerProvider : DataInstance<Tab_CopySceneTower>
    {

    }
}
