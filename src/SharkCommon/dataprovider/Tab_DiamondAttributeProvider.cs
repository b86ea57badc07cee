/*
 * Ties the generic DataInstance base to Tab_DiamondAttribute rows and adds no members.
 */
namespace Shark{
public class Tab_DiamondAttributeProvider : DataInstance<Tab_DiamondAttribute>{
}}
