// Stand-in for UnityEngine's ISerializationCallbackReceiver (engine not rebuilt; the engine never serializes here).
namespace UnityEngine
{
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }
}
