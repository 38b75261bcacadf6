// Stand-in for UnityEngine.Rendering.CommandBuffer and its argument types (renderer not rebuilt): commands are recorded, not run.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.Rendering
{
    public enum BuiltinRenderTextureType { PropertyName = -4, CameraTarget = 2 }
    /// <summary>
    /// Unity names Load, Clear and DontCare, but this enum declares no members, so callers can only
    /// cast numbers to it; the store action and shadow sampling enums here are empty too.
    /// </summary>
    public enum RenderBufferLoadAction { }
    public enum RenderBufferStoreAction { }
    public enum SynchronisationStage { VertexProcessing = 0, PixelProcessing = 1 }
    public enum ShadowSamplingMode { }

    // Names a render target by built-in type, shader property id or texture.
    public partial struct RenderTargetIdentifier
    {
        public BuiltinRenderTextureType type { get; private set; }
        public int nameID { get; private set; }
        public Texture texture { get; private set; }

        public RenderTargetIdentifier(BuiltinRenderTextureType type) : this() { this.type = type; }
        public RenderTargetIdentifier(int nameID) : this() { type = BuiltinRenderTextureType.PropertyName; this.nameID = nameID; }

        public override string ToString()
        {
            return type == BuiltinRenderTextureType.PropertyName ? "Type " + type + " NameID " + nameID : "Type " + type + (texture != null ? " " + texture.name : "");
        }
    }

    public partial struct RenderTargetBinding
    {
        public RenderTargetIdentifier[] colorRenderTargets { get; set; }
    }

    public partial struct GPUFence
    {
    }

    public partial struct AsyncGPUReadbackRequest
    {
    }

    public partial class CommandBuffer : IDisposable
    {
        public partial class Command
        {
            public string name;
            public object[] args;
        }

        // Each command costs a 4-byte header plus its arguments' sizes.
        const int HeaderSize = 4;

        public string name { get; set; }
        /// <summary>
        /// This member is not in Unity: it lists each call in call order, with its method name and
        /// its arguments. Nothing is run, allocated or drawn here, while Unity carries the commands
        /// out when the buffer is executed.
        /// </summary>
        public List<Command> commands { get; } = new List<Command>();
        /// <summary>
        /// Record builds this as an estimate rather than Unity's native buffer size: each command
        /// adds 4 bytes plus SizeOf for each argument. For example, SetGlobalFloat(id, 1f) adds 4 +
        /// 4 + 4 = 12, and ClearRandomWriteTargets adds only 4.
        /// </summary>
        public int sizeInBytes { get; private set; }

        public CommandBuffer()
        {
            name = "";
        }

        void Record(string command, params object[] args)
        {
            commands.Add(new Command { name = command, args = args });
            sizeInBytes += HeaderSize;
            foreach (object a in args) sizeInBytes += SizeOf(a);
        }

        /// <summary>
        /// The size follows the argument's runtime type. null, numbers, bools and enums count 4,
        /// four-float values count 16 and a matrix counts 64. A string counts 4 plus its UTF-8
        /// bytes, so "ab" gives 6. A collection counts 4 plus each element, so a Vector4[2] gives
        /// 36. Anything else, such as a Mesh or a Material, counts 8.
        /// </summary>
        static int SizeOf(object a)
        {
            if (a == null || a is int || a is uint || a is float || a is bool || a is Enum) return 4;
            if (a is IntPtr) return IntPtr.Size;
            if (a is Vector2) return 8;
            if (a is Vector4 || a is Color || a is Rect || a is RenderTargetIdentifier || a is RenderTextureDescriptor) return 16;
            if (a is Matrix4x4) return 64;
            // Strings must be checked before IEnumerable, which they also implement; otherwise
            // each char would fall through to 8, and "ab" would count 20.
            if (a is string) return 4 + Encoding.UTF8.GetByteCount((string)a);
            if (a is System.Collections.IEnumerable)
            {
                int n = 4;
                foreach (object e in (System.Collections.IEnumerable)a) n += SizeOf(e);
                return n;
            }
            // RenderTargetBinding is a struct that isn't enumerable, so it reaches this test. Its
            // color array counts as a collection, or 4 when null, and 16 is added on top.
            if (a is RenderTargetBinding)
            {
                var b = (RenderTargetBinding)a;
                return SizeOf(b.colorRenderTargets) + 16;
            }
            return 8;
        }

        public void Clear()
        {
            commands.Clear();
            sizeInBytes = 0;
        }

        /// <summary>
        /// Both this and Dispose only empty the record, so the buffer stays usable afterwards,
        /// whereas Unity's Release frees the native buffer.
        /// </summary>
        public void Release() { Clear(); }
        public void Dispose() { Clear(); }

        /// <summary>
        /// The returned fence is empty and tracks nothing, while a Unity fence tells when the GPU
        /// has passed that point.
        /// </summary>
        public GPUFence CreateGPUFence(SynchronisationStage stage = SynchronisationStage.PixelProcessing) { Record("CreateGPUFence", stage); return new GPUFence(); }
        public void WaitOnGPUFence(GPUFence fence, SynchronisationStage stage = SynchronisationStage.VertexProcessing) { Record("WaitOnGPUFence", fence, stage); }

        public void SetComputeFloatParam(ComputeShader computeShader, int nameID, float val) { Record("SetComputeFloatParam", computeShader, nameID, val); }
        public void SetComputeFloatParam(ComputeShader computeShader, string name, float val) { Record("SetComputeFloatParam", computeShader, name, val); }
        public void SetComputeIntParam(ComputeShader computeShader, int nameID, int val) { Record("SetComputeIntParam", computeShader, nameID, val); }
        public void SetComputeIntParam(ComputeShader computeShader, string name, int val) { Record("SetComputeIntParam", computeShader, name, val); }
        public void SetComputeVectorParam(ComputeShader computeShader, int nameID, Vector4 val) { Record("SetComputeVectorParam", computeShader, nameID, val); }
        public void SetComputeVectorParam(ComputeShader computeShader, string name, Vector4 val) { Record("SetComputeVectorParam", computeShader, name, val); }
        public void SetComputeVectorArrayParam(ComputeShader computeShader, int nameID, Vector4[] values) { Record("SetComputeVectorArrayParam", computeShader, nameID, values); }
        public void SetComputeVectorArrayParam(ComputeShader computeShader, string name, Vector4[] values) { Record("SetComputeVectorArrayParam", computeShader, name, values); }
        public void SetComputeMatrixParam(ComputeShader computeShader, int nameID, Matrix4x4 val) { Record("SetComputeMatrixParam", computeShader, nameID, val); }
        public void SetComputeMatrixParam(ComputeShader computeShader, string name, Matrix4x4 val) { Record("SetComputeMatrixParam", computeShader, name, val); }
        public void SetComputeMatrixArrayParam(ComputeShader computeShader, int nameID, Matrix4x4[] values) { Record("SetComputeMatrixArrayParam", computeShader, nameID, values); }
        public void SetComputeMatrixArrayParam(ComputeShader computeShader, string name, Matrix4x4[] values) { Record("SetComputeMatrixArrayParam", computeShader, name, values); }
        public void SetComputeFloatParams(ComputeShader computeShader, int nameID, params float[] values) { Record("SetComputeFloatParams", computeShader, nameID, values); }
        public void SetComputeFloatParams(ComputeShader computeShader, string name, params float[] values) { Record("SetComputeFloatParams", computeShader, name, values); }
        public void SetComputeIntParams(ComputeShader computeShader, int nameID, params int[] values) { Record("SetComputeIntParams", computeShader, nameID, values); }
        public void SetComputeIntParams(ComputeShader computeShader, string name, params int[] values) { Record("SetComputeIntParams", computeShader, name, values); }
        public void SetComputeTextureParam(ComputeShader computeShader, int kernelIndex, int nameID, RenderTargetIdentifier rt) { Record("SetComputeTextureParam", computeShader, kernelIndex, nameID, rt); }
        public void SetComputeTextureParam(ComputeShader computeShader, int kernelIndex, string name, RenderTargetIdentifier rt) { Record("SetComputeTextureParam", computeShader, kernelIndex, name, rt); }
        public void SetComputeBufferParam(ComputeShader computeShader, int kernelIndex, int nameID, ComputeBuffer buffer) { Record("SetComputeBufferParam", computeShader, kernelIndex, nameID, buffer); }
        public void SetComputeBufferParam(ComputeShader computeShader, int kernelIndex, string name, ComputeBuffer buffer) { Record("SetComputeBufferParam", computeShader, kernelIndex, name, buffer); }
        public void DispatchCompute(ComputeShader computeShader, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ) { Record("DispatchCompute", computeShader, kernelIndex, threadGroupsX, threadGroupsY, threadGroupsZ); }
        public void DispatchCompute(ComputeShader computeShader, int kernelIndex, ComputeBuffer indirectBuffer, uint argsOffset) { Record("DispatchCompute", computeShader, kernelIndex, indirectBuffer, argsOffset); }
        public void GenerateMips(RenderTexture rt) { Record("GenerateMips", rt); }
        public void CopyCounterValue(ComputeBuffer src, ComputeBuffer dst, uint dstOffsetBytes) { Record("CopyCounterValue", src, dst, dstOffsetBytes); }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex = 0, int shaderPass = -1, MaterialPropertyBlock properties = null) { Record("DrawMesh", mesh, matrix, material, submeshIndex, shaderPass, properties); }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex = 0, int shaderPass = -1) { Record("DrawRenderer", renderer, material, submeshIndex, shaderPass); }
        public void DrawProcedural(Matrix4x4 matrix, Material material, int shaderPass, MeshTopology topology, int vertexCount, int instanceCount = 1, MaterialPropertyBlock properties = null) { Record("DrawProcedural", matrix, material, shaderPass, topology, vertexCount, instanceCount, properties); }
        public void DrawProceduralIndirect(Matrix4x4 matrix, Material material, int shaderPass, MeshTopology topology, ComputeBuffer bufferWithArgs, int argsOffset = 0, MaterialPropertyBlock properties = null) { Record("DrawProceduralIndirect", matrix, material, shaderPass, topology, bufferWithArgs, argsOffset, properties); }
        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count = -1, MaterialPropertyBlock properties = null) { Record("DrawMeshInstanced", mesh, submeshIndex, material, shaderPass, matrices, count, properties); }
        public void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, int shaderPass, ComputeBuffer bufferWithArgs, int argsOffset = 0, MaterialPropertyBlock properties = null) { Record("DrawMeshInstancedIndirect", mesh, submeshIndex, material, shaderPass, bufferWithArgs, argsOffset, properties); }

        public void SetRandomWriteTarget(int index, RenderTargetIdentifier rt) { Record("SetRandomWriteTarget", index, rt); }
        public void SetRandomWriteTarget(int index, ComputeBuffer buffer, bool preserveCounterValue = false) { Record("SetRandomWriteTarget", index, buffer, preserveCounterValue); }
        public void ClearRandomWriteTargets() { Record("ClearRandomWriteTargets"); }
        public void CopyTexture(RenderTargetIdentifier src, RenderTargetIdentifier dst) { Record("CopyTexture", src, dst); }
        public void CopyTexture(RenderTargetIdentifier src, int srcElement, RenderTargetIdentifier dst, int dstElement) { Record("CopyTexture", src, srcElement, dst, dstElement); }
        public void CopyTexture(RenderTargetIdentifier src, int srcElement, int srcMip, RenderTargetIdentifier dst, int dstElement, int dstMip) { Record("CopyTexture", src, srcElement, srcMip, dst, dstElement, dstMip); }
        public void CopyTexture(RenderTargetIdentifier src, int srcElement, int srcMip, int srcX, int srcY, int srcWidth, int srcHeight, RenderTargetIdentifier dst, int dstElement, int dstMip, int dstX, int dstY) { Record("CopyTexture", src, srcElement, srcMip, srcX, srcY, srcWidth, srcHeight, dst, dstElement, dstMip, dstX, dstY); }
        public void SetViewport(Rect pixelRect) { Record("SetViewport", pixelRect); }
        public void EnableScissorRect(Rect scissor) { Record("EnableScissorRect", scissor); }
        public void DisableScissorRect() { Record("DisableScissorRect"); }

        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat = null, int pass = -1) { Record("Blit", source, dest, mat, pass); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Vector2 scale, Vector2 offset) { Record("Blit", source, dest, scale, offset); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat = null, int pass = -1) { Record("Blit", source, dest, mat, pass); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Vector2 scale, Vector2 offset) { Record("Blit", source, dest, scale, offset); }

        public void GetTemporaryRT(int nameID, RenderTextureDescriptor desc, FilterMode filter = FilterMode.Point) { Record("GetTemporaryRT", nameID, desc, filter); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer = 0, FilterMode filter = FilterMode.Point, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default, int antiAliasing = 1, bool enableRandomWrite = false, RenderTextureMemoryless memorylessMode = RenderTextureMemoryless.None, bool useDynamicScale = false)
        {
            Record("GetTemporaryRT", nameID, width, height, depthBuffer, filter, format, readWrite, antiAliasing, enableRandomWrite, memorylessMode, useDynamicScale);
        }

        public void GetTemporaryRTArray(int nameID, int width, int height, int slices, int depthBuffer = 0, FilterMode filter = FilterMode.Point, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default, int antiAliasing = 1, bool enableRandomWrite = false, bool useDynamicScale = false)
        {
            Record("GetTemporaryRTArray", nameID, width, height, slices, depthBuffer, filter, format, readWrite, antiAliasing, enableRandomWrite, useDynamicScale);
        }

        public void ReleaseTemporaryRT(int nameID) { Record("ReleaseTemporaryRT", nameID); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor, float depth = 1f) { Record("ClearRenderTarget", clearDepth, clearColor, backgroundColor, depth); }

        public void SetGlobalFloat(int nameID, float value) { Record("SetGlobalFloat", nameID, value); }
        public void SetGlobalFloat(string name, float value) { Record("SetGlobalFloat", name, value); }
        public void SetGlobalInt(int nameID, int value) { Record("SetGlobalInt", nameID, value); }
        public void SetGlobalInt(string name, int value) { Record("SetGlobalInt", name, value); }
        public void SetGlobalVector(int nameID, Vector4 value) { Record("SetGlobalVector", nameID, value); }
        public void SetGlobalVector(string name, Vector4 value) { Record("SetGlobalVector", name, value); }
        public void SetGlobalColor(int nameID, Color value) { Record("SetGlobalColor", nameID, value); }
        public void SetGlobalColor(string name, Color value) { Record("SetGlobalColor", name, value); }
        public void SetGlobalMatrix(int nameID, Matrix4x4 value) { Record("SetGlobalMatrix", nameID, value); }
        public void SetGlobalMatrix(string name, Matrix4x4 value) { Record("SetGlobalMatrix", name, value); }
        public void EnableShaderKeyword(string keyword) { Record("EnableShaderKeyword", keyword); }
        public void DisableShaderKeyword(string keyword) { Record("DisableShaderKeyword", keyword); }
        public void SetViewMatrix(Matrix4x4 view) { Record("SetViewMatrix", view); }
        public void SetProjectionMatrix(Matrix4x4 proj) { Record("SetProjectionMatrix", proj); }
        public void SetViewProjectionMatrices(Matrix4x4 view, Matrix4x4 proj) { Record("SetViewProjectionMatrices", view, proj); }
        public void SetGlobalDepthBias(float bias, float slopeBias) { Record("SetGlobalDepthBias", bias, slopeBias); }
        public void SetGlobalFloatArray(int nameID, float[] values) { Record("SetGlobalFloatArray", nameID, values); }
        public void SetGlobalFloatArray(string propertyName, float[] values) { Record("SetGlobalFloatArray", propertyName, values); }
        public void SetGlobalFloatArray(int nameID, List<float> values) { Record("SetGlobalFloatArray", nameID, values.ToArray()); }
        public void SetGlobalFloatArray(string propertyName, List<float> values) { Record("SetGlobalFloatArray", propertyName, values.ToArray()); }
        public void SetGlobalVectorArray(int nameID, Vector4[] values) { Record("SetGlobalVectorArray", nameID, values); }
        public void SetGlobalVectorArray(string propertyName, Vector4[] values) { Record("SetGlobalVectorArray", propertyName, values); }
        public void SetGlobalVectorArray(int nameID, List<Vector4> values) { Record("SetGlobalVectorArray", nameID, values.ToArray()); }
        public void SetGlobalVectorArray(string propertyName, List<Vector4> values) { Record("SetGlobalVectorArray", propertyName, values.ToArray()); }
        public void SetGlobalMatrixArray(int nameID, Matrix4x4[] values) { Record("SetGlobalMatrixArray", nameID, values); }
        public void SetGlobalMatrixArray(string propertyName, Matrix4x4[] values) { Record("SetGlobalMatrixArray", propertyName, values); }
        public void SetGlobalMatrixArray(int nameID, List<Matrix4x4> values) { Record("SetGlobalMatrixArray", nameID, values.ToArray()); }
        public void SetGlobalMatrixArray(string propertyName, List<Matrix4x4> values) { Record("SetGlobalMatrixArray", propertyName, values.ToArray()); }
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value) { Record("SetGlobalTexture", nameID, value); }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { Record("SetGlobalTexture", name, value); }
        public void SetGlobalBuffer(int nameID, ComputeBuffer value) { Record("SetGlobalBuffer", nameID, value); }
        public void SetGlobalBuffer(string name, ComputeBuffer value) { Record("SetGlobalBuffer", name, value); }
        public void SetShadowSamplingMode(RenderTargetIdentifier shadowmap, ShadowSamplingMode mode) { Record("SetShadowSamplingMode", shadowmap, mode); }
        public void SetInvertCulling(bool invertCulling) { Record("SetInvertCulling", invertCulling); }

        /// <summary>
        /// The callback pointer is only stored and is never called; Unity calls the native plugin
        /// when the buffer runs.
        /// </summary>
        public void IssuePluginEvent(IntPtr callback, int eventID) { Record("IssuePluginEvent", callback, eventID); }
        public void IssuePluginEventAndData(IntPtr callback, int eventID, IntPtr data) { Record("IssuePluginEventAndData", callback, eventID, data); }
        public void IssuePluginCustomBlit(IntPtr callback, uint command, RenderTargetIdentifier source, RenderTargetIdentifier dest, uint commandParam, uint commandFlags) { Record("IssuePluginCustomBlit", callback, command, source, dest, commandParam, commandFlags); }
        public void IssuePluginCustomTextureUpdate(IntPtr callback, Texture targetTexture, uint userData) { Record("IssuePluginCustomTextureUpdate", callback, targetTexture, userData); }
        public void BeginSample(string name) { Record("BeginSample", name); }
        public void EndSample(string name) { Record("EndSample", name); }
        public void ConvertTexture(RenderTargetIdentifier src, RenderTargetIdentifier dst) { Record("ConvertTexture", src, dst); }
        public void ConvertTexture(RenderTargetIdentifier src, int srcElement, RenderTargetIdentifier dst, int dstElement) { Record("ConvertTexture", src, srcElement, dst, dstElement); }

        /// <summary>
        /// The callback stays in the record and is never invoked, while Unity calls it once the
        /// readback completes.
        /// </summary>
        public void RequestAsyncReadback(ComputeBuffer src, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, callback); }
        public void RequestAsyncReadback(ComputeBuffer src, int size, int offset, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, size, offset, callback); }
        public void RequestAsyncReadback(Texture src, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, callback); }
        public void RequestAsyncReadback(Texture src, int mipIndex, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, mipIndex, callback); }
        public void RequestAsyncReadback(Texture src, int mipIndex, TextureFormat dstFormat, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, mipIndex, dstFormat, callback); }
        public void RequestAsyncReadback(Texture src, int mipIndex, int x, int width, int y, int height, int z, int depth, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, mipIndex, x, width, y, height, z, depth, callback); }
        public void RequestAsyncReadback(Texture src, int mipIndex, int x, int width, int y, int height, int z, int depth, TextureFormat dstFormat, Action<AsyncGPUReadbackRequest> callback) { Record("RequestAsyncReadback", src, mipIndex, x, width, y, height, z, depth, dstFormat, callback); }

        public void SetRenderTarget(RenderTargetIdentifier rt, int mipLevel = 0, CubemapFace cubemapFace = CubemapFace.Unknown, int depthSlice = 0) { Record("SetRenderTarget", rt, mipLevel, cubemapFace, depthSlice); }
        public void SetRenderTarget(RenderTargetIdentifier rt, RenderBufferLoadAction loadAction, RenderBufferStoreAction storeAction) { Record("SetRenderTarget", rt, loadAction, storeAction); }
        public void SetRenderTarget(RenderTargetIdentifier rt, RenderBufferLoadAction colorLoadAction, RenderBufferStoreAction colorStoreAction, RenderBufferLoadAction depthLoadAction, RenderBufferStoreAction depthStoreAction) { Record("SetRenderTarget", rt, colorLoadAction, colorStoreAction, depthLoadAction, depthStoreAction); }
        public void SetRenderTarget(RenderTargetIdentifier color, RenderTargetIdentifier depth, int mipLevel = 0, CubemapFace cubemapFace = CubemapFace.Unknown, int depthSlice = 0) { Record("SetRenderTarget", color, depth, mipLevel, cubemapFace, depthSlice); }
        public void SetRenderTarget(RenderTargetIdentifier color, RenderBufferLoadAction colorLoadAction, RenderBufferStoreAction colorStoreAction, RenderTargetIdentifier depth, RenderBufferLoadAction depthLoadAction, RenderBufferStoreAction depthStoreAction) { Record("SetRenderTarget", color, colorLoadAction, colorStoreAction, depth, depthLoadAction, depthStoreAction); }
        public void SetRenderTarget(RenderTargetIdentifier[] colors, RenderTargetIdentifier depth) { Record("SetRenderTarget", colors, depth); }
        public void SetRenderTarget(RenderTargetBinding binding) { Record("SetRenderTarget", binding); }
    }
}
