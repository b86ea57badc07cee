// Namespaces of other parts of the game that some files import and use nothing from.
// They are declared here, empty, so that those imports resolve; no types are invented in them.
namespace DataAssistant.Common { }
namespace Cyrivan { }
namespace ShareCacheData { }
namespace Games.GlobeDefine { }
namespace pb { }
namespace Database { }
namespace Shark.Asset { }
namespace ShWebDataConfig { }
namespace ShGameConfig { }
namespace LKEngine { }
namespace Engine { }
