namespace Shark
{
    public class Tab_CopySceneTowerSkillProvider : DataInstance<Tab_CopySceneTowerSkill>
    {

    }
}
