namespace Shark
{
    /// <summary>
    /// Binds DataInstance to Tab_SkillDelay rows and declares no members of its own.
    /// </summary>
    public class Tab_SkillDelayProvider : DataInstance<Tab_SkillDelay>
    {
    }
}
