/*
 * Ties the generic DataInstance base to Tab_DiamondGongZhenEnum rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondGongZhenEnumProvider : DataInstance<Tab_DiamondGongZhenEnum>{
}}
