namespace LuaFramework
{
    /// <summary>
    ///   格子颜色
    /// </summary>
    public enum GridColor
    {
        White = 0,

        /// <summary>
        /// Only White has an explicit value; Green, Red and Blue follow as 1 to 3, so reordering
        /// changes their numbers.
        /// </summary>
        Green,

        Red,

        Blue
    };

    /// <summary>
    ///   场景格子（地板）类型
    /// </summary>
    public enum GridType
    {
        // x64 划分成边长 1024 长度的小格子
        Normal = 0,

        // x32 划分成边长 512 长度的小格子
        Top
    };

    ///   暂时不用
    public enum SceneLayer
    {
        Move = 1,

        MAXLayer = 2,
    };

    /// <summary>
    ///   tallenor 动作定义
    /// </summary>
    public enum TallenorEvent
    {
        TestEvent = 1,
    };
    
    /// <summary>
    /// 摄像机模式
    /// </summary>
    public enum CameraMode
    {
        /// <summary>
        /// Being zero, this is the value any unset CameraMode field holds.
        /// </summary>
        FocusPoint = 0, // 视点定位（双指捏合缩放视野等）
    }
}
