/*
 * Declares a DataInstance specialised for Tab_SkillDemonstration rows, with no added members.
 */
namespace Shark
{
    public class Tab_SkillDemonstrationProvider : DataInstance<Tab_SkillDemonstration>
    {
    }
}
