// Stand-in for UnityEngine.SceneManagement types and UnityEngine.Events delegates (engine not rebuilt; engine scenes are not written).
namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { }

    public partial struct Scene
    {
    }
}
