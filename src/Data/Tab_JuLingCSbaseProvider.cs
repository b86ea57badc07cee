using System.Xml.Serialization;

#if ! NEED_STREAM_ASSETS
using Shark;
#endif

namespace Shark
{
    public class Tab_JuLingCSbaseProvider : DataInstance<Tab_JuLingCSbase>
    {

    }
}
