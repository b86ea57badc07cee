/*
 * Declares an empty provider that takes all its members from
 * DataInstance<Tab_KneadFaceFakeObjMovePos>.
 */
namespace Shark
{
    public class Tab_KneadFaceFakeObjMovePosProvider : DataInstance<Tab_KneadFaceFakeObjMovePos>
    {
    }
}
