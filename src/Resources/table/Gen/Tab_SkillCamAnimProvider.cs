/*
 * Declares a DataInstance specialised for Tab_SkillCamAnim rows, with no added members.
 */
namespace Shark
{
    public class Tab_SkillCamAnimProvider : DataInstance<Tab_SkillCamAnim>
    {
    }
}
