/*
 * Binds Tab_RMB rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
public class Tab_RMBProvider : DataInstance<Tab_RMB>
{

}
}
