/*
 * Ties the generic DataInstance base to Tab_DestinyTemperRate rows and adds no members.
 */
namespace Shark{
public class Tab_DestinyTemperRateProvider : DataInstance<Tab_DestinyTemperRate>{
}}
