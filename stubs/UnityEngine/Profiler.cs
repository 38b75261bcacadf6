// Stand-in for UnityEngine.Profiling.Profiler (no profiler here; samples are ignored).
namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        public static void BeginSample(string name)
        {
        }

        public static void EndSample()
        {
        }
    }
}
