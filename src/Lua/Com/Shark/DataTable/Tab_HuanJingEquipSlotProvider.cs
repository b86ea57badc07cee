/*
 * Binds DataInstance to Tab_HuanJingEquipSlot rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_HuanJingEquipSlotProvider : DataInstance<Tab_HuanJingEquipSlot>
    {
    }
}
