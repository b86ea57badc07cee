/*
 * Ties the generic DataInstance base to Tab_DestinyTemperBase rows and adds no members.
 */
namespace Shark{
public class Tab_DestinyTemperBaseProvider : DataInstance<Tab_DestinyTemperBase>{
}}
