// Stand-in for UnityEngine.Profiling.Profiler (no profiler here; samples are only counted in pairs).
namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        public static int openSamples { get; private set; }

        public static void BeginSample(string name)
        {
            openSamples++;
        }

        public static void EndSample()
        {
            openSamples--;
        }
    }
}
