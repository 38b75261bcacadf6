// Stand-in for UnityEngine's JsonUtility (engine not rebuilt): public fields by name through System.Text.Json.
using System;
using System.Text.Json;

namespace UnityEngine
{
    public static partial class JsonUtility
    {
        private static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { IncludeFields = true };
        private static readonly JsonSerializerOptions s_pretty = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, s_options); }
        public static object FromJson(string json, Type type) { return JsonSerializer.Deserialize(json, type, s_options); }
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint) { return obj == null ? string.Empty : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_pretty : s_options); }
    }
}
