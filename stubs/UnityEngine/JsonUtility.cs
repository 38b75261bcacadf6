// Stand-in for UnityEngine's JsonUtility (engine not rebuilt): public fields by name through System.Text.Json.
using System.Text.Json;

namespace UnityEngine
{
    public static partial class JsonUtility
    {
        private static readonly JsonSerializerOptions m_options = new JsonSerializerOptions { IncludeFields = true };

        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, m_options); }
    }
}
