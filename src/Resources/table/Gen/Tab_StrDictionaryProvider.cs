/*
 * Declares a DataInstance specialised for Tab_StrDictionary rows, with no added members.
 */
namespace Shark
{
    public class Tab_StrDictionaryProvider : DataInstance<Tab_StrDictionary>
    {
    }
}
