/*
 * Binds DataInstance to Tab_HuanJingEquip rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_HuanJingEquipProvider : DataInstance<Tab_HuanJingEquip>
    {
    }
}
