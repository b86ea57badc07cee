/*
 * Binds Tab_RMBAttribute rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
public class Tab_RMBAttributeProvider : DataInstance<Tab_RMBAttribute>
{

}
}
