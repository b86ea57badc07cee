using System.Xml.Serialization;

#if ! NEED_STREAM_ASSETS
using Shark;
#endif

namespace Shark
{
    public class Tab_KaiFuPaiHangTypeProvider : DataInstance<Tab_KaiFuPaiHangType>
    {

    }
}
