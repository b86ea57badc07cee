/*
 * Ties the generic DataInstance base to Tab_DiamondCuiLian rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondCuiLianProvider : DataInstance<Tab_DiamondCuiLian>{
}}
