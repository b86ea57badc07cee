/*
 * Binds Tab_HunJiangSkillValue rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_HunJiangSkillValueProvider : DataInstance<Tab_HunJiangSkillValue>
    {

    }
}
