// Stand-in for UnityEngine's Handheld (a device's movie player; nothing is shown here).
namespace UnityEngine
{
    public enum FullScreenMovieControlMode { }

    public enum FullScreenMovieScalingMode { }

    public static partial class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Debug.Log("PlayFullScreenMovie " + path);
            return true;
        }
    }
}
