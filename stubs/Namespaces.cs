// Namespaces that the scripts import and use nothing from: DOTween's DG.Tweening, Unity's
// UnityEngine.Networking and the project folder namespace Assets.Script. Compiled into the
// scripts' assembly, since an empty namespace is only seen inside its own compilation.
namespace DG.Tweening { }
namespace UnityEngine.Networking { }
namespace Assets.Script { }
