/*
 * Concrete DataInstance type closed over Tab_WarPetStar, adding no members.
 */
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetStarProvider : DataInstance<Tab_WarPetStar> {}
}
