/*
 * Ties the generic DataInstance base to Tab_DiamondGongZhen rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondGongZhenProvider : DataInstance<Tab_DiamondGongZhen>{
}}
