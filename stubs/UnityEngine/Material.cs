// Stand-in for UnityEngine's Material (engine not rebuilt): a bag of shader property values.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Material : Object
    {
        Dictionary<string, object> m_props = new Dictionary<string, object>();

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;

        // A new material starts with the colour and main texture slots of Unity's default shader.
        public Material(Shader shader)
        {
            this.shader = shader;
            if (shader != null) name = shader.name;
            // These three slots are set whatever the shader is; Unity takes a material's
            // properties from its shader.
            m_props["_Color"] = Color.white;
            m_props["_MainTex"] = null;
            m_props["_MainTex_ST"] = new Vector4(1, 1, 0, 0);
        }

        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            name = source.name;
            m_props = new Dictionary<string, object>(source.m_props);
        }

        Material() : this((Shader)null)
        {
        }

        T Get<T>(string name, T fallback)
        {
            object v;
            return m_props.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }

        /// <summary>
        /// True only for a name that was set or is one of the three default slots; Unity answers
        /// from the shader's properties.
        /// </summary>
        public bool HasProperty(string name) { return m_props.ContainsKey(name); }
        public void SetFloat(string name, float value) { m_props[name] = value; }
        public float GetFloat(string name) { return Get(name, 0f); }
        public void SetColor(string name, Color value) { m_props[name] = value; }
        public Color GetColor(string name) { return Get(name, new Color(0, 0, 0, 0)); }
        public void SetVector(string name, Vector4 value) { m_props[name] = value; }
        public void SetTexture(string name, Texture value) { m_props[name] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }

        // Offset and scale are kept as Unity does, in the "<name>_ST" vector (scale xy, offset zw).
        public void SetTextureOffset(string name, Vector2 value)
        {
            Vector4 st = Get(name + "_ST", new Vector4(1, 1, 0, 0));
            m_props[name + "_ST"] = new Vector4(st.x, st.y, value.x, value.y);
        }

        public Vector2 GetTextureOffset(string name)
        {
            Vector4 st = Get(name + "_ST", new Vector4(1, 1, 0, 0));
            return new Vector2(st.z, st.w);
        }

        public void SetTextureScale(string name, Vector2 value)
        {
            Vector4 st = Get(name + "_ST", new Vector4(1, 1, 0, 0));
            m_props[name + "_ST"] = new Vector4(value.x, value.y, st.z, st.w);
        }

        public Vector2 GetTextureScale(string name)
        {
            Vector4 st = Get(name + "_ST", new Vector4(1, 1, 0, 0));
            return new Vector2(st.x, st.y);
        }

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        public Vector2 mainTextureScale
        {
            get { return GetTextureScale("_MainTex"); }
            set { SetTextureScale("_MainTex", value); }
        }
    }
}
