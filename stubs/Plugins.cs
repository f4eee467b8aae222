// Stand-ins for the plug-ins that no registry serves: Edy's Vehicle Physics' camera controller,
// DOTween, Lunar Console's types and Prime31's TransitionKit, each with just what the scripts use.
namespace EVP
{
    public class VehicleCameraController : UnityEngine.MonoBehaviour
    {
        public OrbitSettings orbitSettings = new OrbitSettings();

        public class OrbitSettings
        {
            public float distance;
        }
    }
}

namespace DG.Tweening
{
    // A namespace reaches another assembly only through a type in it.
    internal class Placeholder
    {
    }
}

namespace LunarConsolePlugin
{
    public class CVar
    {
    }
}

namespace LunarConsolePluginInternal
{
    public class CAction
    {
    }

    public class CRegistry
    {
    }
}

namespace Prime31.TransitionKit
{
    public class TransitionKit
    {
    }
}
