/*
 * Ties the generic DataInstance base to Tab_DiamondGongZhenAll rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondGongZhenAllProvider : DataInstance<Tab_DiamondGongZhenAll>{
}}
