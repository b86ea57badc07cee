/*
 * Ties the generic DataInstance base to Tab_DestinySkill rows and adds no members.
 */
namespace Shark{
public class Tab_DestinySkillProvider : DataInstance<Tab_DestinySkill>{
}}
