/*
 * Concrete DataInstance type closed over Tab_WarPetRandomStar, adding no members.
 */
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetRandomStarProvider : DataInstance<Tab_WarPetRandomStar> {}
}
