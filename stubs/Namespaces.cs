// Stand-ins for namespaces that the scripts name only in `using` lines (Unity's UI, scene,
// networking, event and social modules, Prime31's REST kit, PowerTools, SimpleJSON and
// ootii's messages). Nothing from them is used, so they are empty.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Networking { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Events { }
namespace UnityEngine.SocialPlatforms { }
namespace P31RestKit { }
namespace PowerTools { }
namespace SimpleJSON { }
namespace com.ootii.Messages { }
