/*
 * Integer codes for connection events and message traffic, numbered consecutively from 101.
 */
namespace LuaFramework {

    public class Protocal {
        public const int Connect = 101;         //连接服务器
        public const int Exception = 102;       //异常掉线
        public const int Disconnect = 103;      //正常断线
        public const int Messages = 104;
    }
}
