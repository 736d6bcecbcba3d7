// Stand-in for Unity, its packages and the Varwin player: the namespaces that the project's using lines name and
// nothing else here defines, and the components that the Fireworks object lists but nothing calls.
namespace TMPro { }
namespace UnityEngine.Events { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Playables { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace Varwin.BlocklyLib { }
namespace Varwin.Core.Logic { }
namespace Varwin.Data.ServerData { }
namespace Varwin.Log { }
namespace Varwin.Models.Data { }
namespace Varwin.PlatformAdapter { }
namespace Varwin.PublicExtensionMethods { }
namespace Varwin.PublicSDK { }
namespace Varwin.PUN { }
namespace Varwin.Types.AbstractObject_Generic.TypeExtenders.DataExchangePlates { }
namespace Varwin.UI.ExtendedVisualElements { }
namespace Varwin.UI.RuntimeInspector { }
namespace Varwin.UI.VarwinCanvasUI { }
namespace Varwin.VRInput.ControllerSchemes { }
namespace Varwin.WWW { }
namespace Varwin.WWWTypes { }

namespace Unity.Netcode
{
    /// <summary>
    /// Empty here; Unity Netcode's NetworkObject spawns the object on the network.
    /// </summary>
    public class NetworkObject : UnityEngine.MonoBehaviour { }
}

namespace ParticlesSystemLibrary
{
    public class EmissionRateSetter : UnityEngine.MonoBehaviour { }
}

namespace Varwin.education_vfx.Shared.VFXPhysicsOverride
{
    public class VFXPhysicsOverride : UnityEngine.MonoBehaviour { }
}
