/*
 * Binds Tab_RobotBase rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
public class Tab_RobotBaseProvider : DataInstance<Tab_RobotBase>
{

}
}
