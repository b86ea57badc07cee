/*
 * Ties the generic DataInstance base to Tab_DiamondBase rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondBaseProvider : DataInstance<Tab_DiamondBase>{
}}
