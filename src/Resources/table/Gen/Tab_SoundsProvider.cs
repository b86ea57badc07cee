/*
 * Declares a DataInstance specialised for Tab_Sounds rows, with no added members.
 */
namespace Shark
{
    public class Tab_SoundsProvider : DataInstance<Tab_Sounds>
    {
    }
}
