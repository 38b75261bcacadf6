/*
 * Exposes UnityEngine.Rendering.CommandBuffer to Lua. Register binds each Lua-visible name to a
 * static callback, and each callback reads its arguments from the Lua stack, calls the matching
 * CommandBuffer member and pushes any result back. In every instance callback, stack slot 1 holds
 * the CommandBuffer receiver, and the returned int is the number of values left for Lua. Where a
 * method has overloads, the callback picks one from the argument count. When counts collide it
 * uses TypeChecker tests on slot types, tried top to bottom, so the first match wins. Nothing is
 * kept between calls, and every failure surfaces as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no fields, so each callback works only from what the current Lua call puts on the stack, and
/// two calls never share data through this class.
/// </summary>
public class UnityEngine_Rendering_CommandBufferWrap
{
	/// <summary>
	/// Opens the Lua class table for CommandBuffer, attaches every method, the constructor, the
	/// tostring metamethod and two properties, then closes it. The RegFunction and RegVar calls sit
	/// between BeginClass and EndClass so they land on the class that BeginClass opened. It has to
	/// run against the LuaState before Lua code can reach CommandBuffer.New or any method listed
	/// here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names System.Object as the base type handed to the bridge, which matches CommandBuffer
		// standing outside the UnityEngine.Object hierarchy.
		L.BeginClass(typeof(UnityEngine.Rendering.CommandBuffer), typeof(System.Object), null);
		// Dispose and Release get separate Lua names bound to separate callbacks. Each callback
		// takes only the receiver and forwards to the C# member of the same name.
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Release", Release);
		L.RegFunction("CreateGPUFence", CreateGPUFence);
		L.RegFunction("WaitOnGPUFence", WaitOnGPUFence);
		// Each SetCompute*Param name covers both an integer property id and a string property
		// name. The callback tells them apart at run time by the type in slot 3.
		L.RegFunction("SetComputeFloatParam", SetComputeFloatParam);
		L.RegFunction("SetComputeIntParam", SetComputeIntParam);
		L.RegFunction("SetComputeVectorParam", SetComputeVectorParam);
		L.RegFunction("SetComputeVectorArrayParam", SetComputeVectorArrayParam);
		L.RegFunction("SetComputeMatrixParam", SetComputeMatrixParam);
		L.RegFunction("SetComputeMatrixArrayParam", SetComputeMatrixArrayParam);
		// The plural SetComputeFloatParams and SetComputeIntParams take any number of trailing
		// values, unlike the single-value setters registered above them.
		L.RegFunction("SetComputeFloatParams", SetComputeFloatParams);
		L.RegFunction("SetComputeIntParams", SetComputeIntParams);
		L.RegFunction("SetComputeTextureParam", SetComputeTextureParam);
		L.RegFunction("SetComputeBufferParam", SetComputeBufferParam);
		L.RegFunction("DispatchCompute", DispatchCompute);
		L.RegFunction("GenerateMips", GenerateMips);
		L.RegFunction("CopyCounterValue", CopyCounterValue);
		L.RegFunction("Clear", Clear);
		// The Draw* overloads differ only in how many trailing optional arguments are passed, so
		// their callbacks branch on argument count alone and never consult TypeChecker.
		L.RegFunction("DrawMesh", DrawMesh);
		L.RegFunction("DrawRenderer", DrawRenderer);
		L.RegFunction("DrawProcedural", DrawProcedural);
		L.RegFunction("DrawProceduralIndirect", DrawProceduralIndirect);
		L.RegFunction("DrawMeshInstanced", DrawMeshInstanced);
		L.RegFunction("DrawMeshInstancedIndirect", DrawMeshInstancedIndirect);
		L.RegFunction("SetRandomWriteTarget", SetRandomWriteTarget);
		L.RegFunction("ClearRandomWriteTargets", ClearRandomWriteTargets);
		L.RegFunction("CopyTexture", CopyTexture);
		L.RegFunction("SetViewport", SetViewport);
		L.RegFunction("EnableScissorRect", EnableScissorRect);
		L.RegFunction("DisableScissorRect", DisableScissorRect);
		// Blit is one Lua name for eight C# overloads. Lua has one slot per name, so all the
		// overload choice happens inside the single callback.
		L.RegFunction("Blit", Blit);
		// GetTemporaryRT, GetTemporaryRTArray and ReleaseTemporaryRT all read their integer
		// identifier from slot 2, so Lua passes the same number in the same position to acquire
		// and to release a temporary target.
		L.RegFunction("GetTemporaryRT", GetTemporaryRT);
		L.RegFunction("GetTemporaryRTArray", GetTemporaryRTArray);
		L.RegFunction("ReleaseTemporaryRT", ReleaseTemporaryRT);
		L.RegFunction("ClearRenderTarget", ClearRenderTarget);
		// The SetGlobal* setters mirror the compute setters but read the property key from slot 2,
		// since no shader argument comes before it.
		L.RegFunction("SetGlobalFloat", SetGlobalFloat);
		L.RegFunction("SetGlobalInt", SetGlobalInt);
		L.RegFunction("SetGlobalVector", SetGlobalVector);
		L.RegFunction("SetGlobalColor", SetGlobalColor);
		L.RegFunction("SetGlobalMatrix", SetGlobalMatrix);
		L.RegFunction("EnableShaderKeyword", EnableShaderKeyword);
		L.RegFunction("DisableShaderKeyword", DisableShaderKeyword);
		L.RegFunction("SetViewMatrix", SetViewMatrix);
		L.RegFunction("SetProjectionMatrix", SetProjectionMatrix);
		L.RegFunction("SetViewProjectionMatrices", SetViewProjectionMatrices);
		L.RegFunction("SetGlobalDepthBias", SetGlobalDepthBias);
		L.RegFunction("SetGlobalFloatArray", SetGlobalFloatArray);
		L.RegFunction("SetGlobalVectorArray", SetGlobalVectorArray);
		L.RegFunction("SetGlobalMatrixArray", SetGlobalMatrixArray);
		L.RegFunction("SetGlobalTexture", SetGlobalTexture);
		L.RegFunction("SetGlobalBuffer", SetGlobalBuffer);
		L.RegFunction("SetShadowSamplingMode", SetShadowSamplingMode);
		// The IssuePlugin* names take native function pointers from Lua as IntPtr values, each
		// read with ToLua.CheckIntPtr.
		L.RegFunction("IssuePluginEvent", IssuePluginEvent);
		L.RegFunction("BeginSample", BeginSample);
		L.RegFunction("EndSample", EndSample);
		L.RegFunction("IssuePluginEventAndData", IssuePluginEventAndData);
		L.RegFunction("IssuePluginCustomBlit", IssuePluginCustomBlit);
		L.RegFunction("IssuePluginCustomTextureUpdate", IssuePluginCustomTextureUpdate);
		L.RegFunction("ConvertTexture", ConvertTexture);
		L.RegFunction("RequestAsyncReadback", RequestAsyncReadback);
		L.RegFunction("SetInvertCulling", SetInvertCulling);
		L.RegFunction("SetRenderTarget", SetRenderTarget);
		// The constructor is exposed as the Lua function New rather than as a call on the class
		// table itself.
		L.RegFunction("New", _CreateUnityEngine_Rendering_CommandBuffer);
		// Binds the __tostring metamethod to ToLua.op_ToString, so Lua's tostring on a buffer goes
		// through the bridge's shared string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// name has both a getter and a setter, so Lua can read and assign buf.name.
		L.RegVar("name", get_name, set_name);
		// sizeInBytes is registered with a null setter, which makes it read-only from Lua; only
		// get_sizeInBytes is ever reached for it.
		L.RegVar("sizeInBytes", get_sizeInBytes, null);
		L.EndClass();
	}
	
	/// <summary>
	/// Marks the callback so that, in ahead-of-time builds, its address can be handed to native Lua
	/// code. Every callback in this class carries the same attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_CommandBuffer(IntPtr L)
	{
		// Builds a CommandBuffer only for a zero-argument call. CommandBuffer.New() gives count 0
		// and succeeds. CommandBuffer:New() also passes the class table as a hidden first
		// argument, so the count is 1 and the call falls into the error branch.
		try
		{
			// lua_gettop gives the number of arguments Lua passed to this call. Every callback
			// below uses this same count, which includes the receiver in slot 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Rendering.CommandBuffer obj = new UnityEngine.Rendering.CommandBuffer();
				// PushSealed hands the new object to Lua, and the return of 1 tells Lua that one
				// value is waiting on the stack for the caller.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error that names the constructor, so a wrong call fails at the Lua
				// call site instead of silently returning nothing.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.CommandBuffer.New");
			}
		}
		catch(Exception e)
		{
			// Turns any C# exception, including one thrown by the CommandBuffer constructor, into
			// a Lua error instead of letting a managed exception travel through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to CommandBuffer.Dispose. CheckArgsCount demands exactly one argument:
	/// buf:Dispose() passes with count 1, while buf:Dispose(x) has count 2 and fails before the
	/// buffer is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject tests that slot 1 holds a CommandBuffer before the cast, so a receiver
			// of another type is reported as a Lua argument error rather than reaching Dispose.
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			obj.Dispose();
			// Returns 0 because Dispose has no result, so the Lua caller receives no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same contract as Dispose: exactly the receiver and no result. Calling it with dot syntax and
	/// no receiver gives count 0 and fails the count check before CheckObject runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			obj.Release();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Chooses the overload by count alone. One argument calls the form without a stage, and two
	/// arguments add a SynchronisationStage read from slot 2. Both branches push the resulting
	/// fence and return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateGPUFence(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.GPUFence o = obj.CreateGPUFence();
				// PushValue pushes the GPUFence struct as a value. WaitOnGPUFence reads that value
				// back from slot 2 with StackTraits, so a fence returned here can be passed
				// straight into that call.
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// Enum arguments such as SynchronisationStage come through CheckObject with the
				// enum's Type and are unboxed by the cast. Other enum slots in this class are read
				// the same way.
				UnityEngine.Rendering.SynchronisationStage arg0 = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.SynchronisationStage));
				UnityEngine.Rendering.GPUFence o = obj.CreateGPUFence(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				// Any count other than 1 or 2 ends here, for example a stage followed by an extra
				// value, which gives count 3.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.CreateGPUFence");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two arguments wait on the fence without a stage, and three add a SynchronisationStage from
	/// slot 3. Counts other than 2 or 3 reach luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitOnGPUFence(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// StackTraits<GPUFence>.Check reads and validates the struct value that
				// CreateGPUFence pushed with PushValue.
				UnityEngine.Rendering.GPUFence arg0 = StackTraits<UnityEngine.Rendering.GPUFence>.Check(L, 2);
				obj.WaitOnGPUFence(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.GPUFence arg0 = StackTraits<UnityEngine.Rendering.GPUFence>.Check(L, 2);
				UnityEngine.Rendering.SynchronisationStage arg1 = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.SynchronisationStage));
				obj.WaitOnGPUFence(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.WaitOnGPUFence");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Sets one float on a compute shader. Both branches need four arguments, the guard inspects
	/// slots 3 and 4, and the integer-key form is tried first. For buf:SetComputeFloatParam(cs, 7,
	/// 0.5), slot 3 passes the int test and the id overload runs. With "_Scale" in slot 3 the int
	/// test fails and the string branch runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeFloatParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, System.Single>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				// lua_tonumber has no check of its own here because the guard already accepted the
				// slot. The cast truncates toward zero, so a key of 7.9 arrives as 7.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// The Lua number is a double, and the cast narrows it to float, so digits beyond
				// single precision are dropped.
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				obj.SetComputeFloatParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, System.Single>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				// ToLua.ToString reads the property name from slot 3 for the string overload; the
				// guard has already confirmed it is a string.
				string arg1 = ToLua.ToString(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				obj.SetComputeFloatParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached when the count is not 4, or when slots 3 and 4 match neither pair, for
				// example a boolean value in slot 4.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeFloatParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as SetComputeFloatParam, but the guard asks for Int32 in slot 4 and the value
	/// goes through an (int) cast, so 3.6 would arrive as 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeIntParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.SetComputeIntParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				string arg1 = ToLua.ToString(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.SetComputeIntParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeIntParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The guard checks that slot 4 is a Vector4, and ToLua.ToVector4 then converts it. The key in
	/// slot 3 chooses between the id and name overloads, as in the scalar setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeVectorParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, UnityEngine.Vector4>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// ToVector4 builds the struct from the Lua value in slot 4; the guard above is the
				// only type check that value gets.
				UnityEngine.Vector4 arg2 = ToLua.ToVector4(L, 4);
				obj.SetComputeVectorParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Vector4>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				string arg1 = ToLua.ToString(L, 3);
				UnityEngine.Vector4 arg2 = ToLua.ToVector4(L, 4);
				obj.SetComputeVectorParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeVectorParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Array form of the vector setter. ToStructArray converts the Lua value in slot 4 into the
	/// Vector4[] that the command buffer receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeVectorArrayParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, UnityEngine.Vector4[]>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector4[] arg2 = ToLua.ToStructArray<UnityEngine.Vector4>(L, 4);
				obj.SetComputeVectorArrayParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Vector4[]>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				string arg1 = ToLua.ToString(L, 3);
				UnityEngine.Vector4[] arg2 = ToLua.ToStructArray<UnityEngine.Vector4>(L, 4);
				obj.SetComputeVectorArrayParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeVectorArrayParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Matrix form of the compute setter. StackTraits&lt;Matrix4x4&gt;.To reads slot 4 without its
	/// own check and relies on the guard's Matrix4x4 test.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeMatrixParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, UnityEngine.Matrix4x4>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Matrix4x4 arg2 = StackTraits<UnityEngine.Matrix4x4>.To(L, 4);
				obj.SetComputeMatrixParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Matrix4x4>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				string arg1 = ToLua.ToString(L, 3);
				UnityEngine.Matrix4x4 arg2 = StackTraits<UnityEngine.Matrix4x4>.To(L, 4);
				obj.SetComputeMatrixParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeMatrixParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Matrix-array form. Slot 4 becomes a Matrix4x4[] through ToStructArray once the guard has
	/// accepted it; the key rules match the other compute setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeMatrixArrayParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<int, UnityEngine.Matrix4x4[]>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Matrix4x4[] arg2 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				obj.SetComputeMatrixArrayParam(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, UnityEngine.Matrix4x4[]>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				string arg1 = ToLua.ToString(L, 3);
				UnityEngine.Matrix4x4[] arg2 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				obj.SetComputeMatrixArrayParam(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeMatrixArrayParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a variable number of values. Slots 1 to 3 are the receiver, the shader and the key,
	/// and every slot from 4 to the top is a value. For buf:SetComputeFloatParams(cs, 5, 1, 2, 3)
	/// the count is 6, so count - 3 = 3 values are gathered from slots 4, 5 and 6.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeFloatParams(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

			// Unlike the fixed-arity callbacks, this guard covers the receiver and shader as well,
			// so the reads below use ToObject instead of CheckObject. The trailing check spans
			// count - 3 slots starting at slot 4.
			if (TypeChecker.CheckTypes<UnityEngine.Rendering.CommandBuffer, UnityEngine.ComputeShader, System.Int32>(L, 1) && TypeChecker.CheckParamsType<System.Single>(L, 4, count - 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.ToObject(L, 1);
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// ToParamsNumber gathers the count - 3 trailing numbers into a float array in slot
				// order. With count 3 the requested length is zero.
				float[] objs2 = ToLua.ToParamsNumber<float>(L, 4, count - 3);
				obj.SetComputeFloatParams(arg0, arg1, objs2);
				return 0;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Rendering.CommandBuffer, UnityEngine.ComputeShader, System.String>(L, 1) && TypeChecker.CheckParamsType<System.Single>(L, 4, count - 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.ToObject(L, 1);
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				float[] objs2 = ToLua.ToParamsNumber<float>(L, 4, count - 3);
				obj.SetComputeFloatParams(arg0, arg1, objs2);
				return 0;
			}
			else
			{
				// Reached when slot 3 is neither an int nor a string, or when any trailing value
				// fails the Single test.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeFloatParams");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer twin of SetComputeFloatParams, with the same slot layout but the trailing values
	/// gathered as int[]. For (cs, "_Sizes", 4, 8) the count is 5, so the two values 4 and 8 fill a
	/// two-element array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeIntParams(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

			if (TypeChecker.CheckTypes<UnityEngine.Rendering.CommandBuffer, UnityEngine.ComputeShader, System.Int32>(L, 1) && TypeChecker.CheckParamsType<System.Int32>(L, 4, count - 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.ToObject(L, 1);
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// ToParamsNumber<int> produces the int array that is passed on, and count - 3 sets
				// its length.
				int[] objs2 = ToLua.ToParamsNumber<int>(L, 4, count - 3);
				obj.SetComputeIntParams(arg0, arg1, objs2);
				return 0;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Rendering.CommandBuffer, UnityEngine.ComputeShader, System.String>(L, 1) && TypeChecker.CheckParamsType<System.Int32>(L, 4, count - 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.ToObject(L, 1);
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				int[] objs2 = ToLua.ToParamsNumber<int>(L, 4, count - 3);
				obj.SetComputeIntParams(arg0, arg1, objs2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeIntParams");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds a texture to a kernel. Slot 3 is the kernel index, read with luaL_checknumber in both
	/// branches because it never varies. The guard starting at slot 4 picks an int id or a string
	/// name, followed by a RenderTargetIdentifier in slot 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeTextureParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5 && TypeChecker.CheckTypes<int, UnityEngine.Rendering.RenderTargetIdentifier>(L, 4))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				// luaL_checknumber raises a Lua error if slot 3 is not a number. The guard never
				// looked at this slot, so this is its only check.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				// StackTraits<RenderTargetIdentifier>.To converts slot 5; the second type in the
				// guard has already vetted it.
				UnityEngine.Rendering.RenderTargetIdentifier arg3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 5);
				obj.SetComputeTextureParam(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, UnityEngine.Rendering.RenderTargetIdentifier>(L, 4))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier arg3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 5);
				obj.SetComputeTextureParam(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeTextureParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Buffer counterpart of SetComputeTextureParam: the kernel index is in slot 3, the id or name
	/// in slot 4, and a ComputeBuffer in slot 5, which is read with ToObject after the guard
	/// accepts it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComputeBufferParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5 && TypeChecker.CheckTypes<int, UnityEngine.ComputeBuffer>(L, 4))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				// ToObject does no type test of its own; the guard's ComputeBuffer test on slot 5
				// is what makes this cast hold.
				UnityEngine.ComputeBuffer arg3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				obj.SetComputeBufferParam(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, UnityEngine.ComputeBuffer>(L, 4))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				UnityEngine.ComputeBuffer arg3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				obj.SetComputeBufferParam(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetComputeBufferParam");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads split purely by count. Five arguments give the indirect form: shader, kernel,
	/// a ComputeBuffer of dispatch arguments and a uint offset. Six give explicit thread-group
	/// counts, so buf:DispatchCompute(cs, 0, 8, 8, 1) dispatches kernel 0 with groups of 8 by 8 by
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchCompute(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.ComputeBuffer arg2 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.ComputeBuffer));
				// The offset is read as a double and cast to uint, so 16.0 becomes 16.
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				obj.DispatchCompute(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeShader arg0 = (UnityEngine.ComputeShader)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeShader));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The three group counts in slots 4 to 6 are each cast to int, so 8.5 would arrive
				// as 8.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.DispatchCompute(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DispatchCompute");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly two arguments. The texture in slot 2 goes through the generic
	/// CheckObject&lt;RenderTexture&gt;, so a value of another type is rejected before GenerateMips
	/// runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GenerateMips(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			obj.GenerateMips(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four arguments: source and destination ComputeBuffers in slots 2 and 3, then a uint
	/// offset in slot 4. For example (src, dst, 0) writes into dst at offset 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyCounterValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.ComputeBuffer arg0 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeBuffer));
			UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.ComputeBuffer));
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			obj.CopyCounterValue(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the receiver; CheckArgsCount rejects any extra argument before Clear runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Four overloads chosen by count. Count 4 gives mesh, matrix and material. Count 5 adds a
	/// submesh index from slot 5, count 6 adds a shader pass from slot 6, and count 7 adds a
	/// MaterialPropertyBlock from slot 7. buf:DrawMesh(m, mtx, mat, 2) has count 5 and draws
	/// submesh 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawMesh(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				// The matrix is read with StackTraits.Check, which validates the slot itself,
				// because count-based branches run no TypeChecker guard beforehand.
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
				// The material uses the generic CheckObject<Material>, the same validation every
				// Draw callback in this class applies to its material slot.
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				obj.DrawMesh(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.DrawMesh(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.DrawMesh(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				obj.DrawMesh(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Counts below 4 or above 7 land here; buf:DrawMesh(m, mtx) has count 3 and is
				// rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawMesh");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three overloads chosen by count: renderer and material with 3, a submesh index added with 4,
	/// and a shader pass added with 5. Every branch re-reads slots 1 to 3 the same way before
	/// reading its extra integers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawRenderer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				obj.DrawRenderer(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.DrawRenderer(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.DrawRenderer(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawRenderer");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 6 to 8. Matrix, material, shader pass, a MeshTopology enum and the vertex count are
	/// always present. Count 7 adds an instance count in slot 7, and count 8 adds a
	/// MaterialPropertyBlock in slot 8.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawProcedural(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.DrawProcedural(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.DrawProcedural(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
				obj.DrawProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawProcedural");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as DrawProcedural up to slot 5, but slot 6 holds the ComputeBuffer of draw
	/// arguments. Count 7 adds an integer offset into that buffer, and count 8 adds a property
	/// block after it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawProceduralIndirect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				obj.DrawProceduralIndirect(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.DrawProceduralIndirect(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
				UnityEngine.Material arg1 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.MeshTopology arg3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 5, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
				obj.DrawProceduralIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawProceduralIndirect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 6 to 8. Slots 3 and 5 are checked integers, and slot 6 is a Matrix4x4 array. Count 7
	/// adds another integer from slot 7, and count 8 adds a MaterialPropertyBlock from slot 8.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawMeshInstanced(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// CheckStructArray validates slot 6 as a Matrix4x4 array before converting it,
				// unlike the ToStructArray calls elsewhere that rely on an earlier guard.
				UnityEngine.Matrix4x4[] arg4 = ToLua.CheckStructArray<UnityEngine.Matrix4x4>(L, 6);
				obj.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Matrix4x4[] arg4 = ToLua.CheckStructArray<UnityEngine.Matrix4x4>(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Matrix4x4[] arg4 = ToLua.CheckStructArray<UnityEngine.Matrix4x4>(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
				obj.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawMeshInstanced");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indirect instanced draw. Slots 2 to 5 match DrawMeshInstanced, slot 6 holds the
	/// ComputeBuffer of arguments, count 7 adds an integer offset and count 8 adds a
	/// MaterialPropertyBlock.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawMeshInstancedIndirect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				obj.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 6, typeof(UnityEngine.ComputeBuffer));
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
				obj.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.DrawMeshInstancedIndirect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three overloads. With count 3 the guard looks only at slot 3 and tests ComputeBuffer before
	/// RenderTargetIdentifier, so a value that passes the buffer test never reaches the identifier
	/// branch. Count 4 selects the buffer overload with a boolean flag. The index in slot 2 is
	/// checked with luaL_checknumber in every branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRandomWriteTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 3);
				obj.SetRandomWriteTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.SetRandomWriteTarget(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.ComputeBuffer));
				// luaL_checkboolean validates slot 4. Count 4 has no guard, so this is where a
				// wrong flag type fails.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetRandomWriteTarget(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Also reached with count 3 when slot 3 is neither a ComputeBuffer nor a
				// RenderTargetIdentifier.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetRandomWriteTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the receiver and forwards to ClearRandomWriteTargets, the counterpart of
	/// SetRandomWriteTarget above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearRandomWriteTargets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			obj.ClearRandomWriteTargets();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts only counts 3, 5, 7 and 13. No branch has a type guard, so every slot is read with a
	/// checking reader and a wrong type fails at the read that meets it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Count 3 passes the two identifiers in slots 2 and 3 straight through.
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 3);
				obj.CopyTexture(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				// Count 5 puts an integer after each identifier, so the layout is identifier, int,
				// identifier, int in slots 2 to 5.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTexture(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				// Count 7 puts two integers after each identifier: slots 3 and 4 follow the
				// source, and slots 6 and 7 follow the destination in slot 5.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier arg3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.CopyTexture(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 13)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				// Count 13 places six integers after the source identifier in slots 3 to 8, the
				// destination identifier in slot 9, and four integers in slots 10 to 13.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				UnityEngine.Rendering.RenderTargetIdentifier arg7 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 9);
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 11);
				int arg10 = (int)LuaDLL.luaL_checknumber(L, 12);
				int arg11 = (int)LuaDLL.luaL_checknumber(L, 13);
				obj.CopyTexture(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			else
			{
				// Counts of 4, 6 or 8 to 12 end here even though the neighbouring counts are
				// accepted.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.CopyTexture");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly two arguments; the Rect in slot 2 is validated by
	/// StackTraits&lt;Rect&gt;.Check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetViewport(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.SetViewport(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same shape as SetViewport: the receiver plus a checked Rect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableScissorRect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.EnableScissorRect(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the receiver; it is the counterpart of EnableScissorRect above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableScissorRect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			obj.DisableScissorRect();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among eight overloads. Slot 2 may be a RenderTargetIdentifier or a Texture. Count 4
	/// adds a Material, and count 5 adds either a Material with an int pass or two Vector2 values
	/// for scale and offset. The identifier branches come first at each count, so a slot-2 value
	/// that satisfies both tests goes to the identifier overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Blit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starting at slot 2 tests slots 2 and 3 as a pair; CheckObject then
			// validates the receiver in slot 1 separately.
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.Blit(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// In the Texture branch, slot 2 is read with ToObject and cast, relying on the
				// guard's Texture test.
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.Blit(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Material>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				// The material in slot 4 is read by ToObject; the three-type guard already covered
				// it.
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				obj.Blit(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Material>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				obj.Blit(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Material, System.Int32>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				// The pass index from slot 5 is cast to int. For identifier sources, this
				// Material-plus-int form is tried before the two-Vector2 form.
				int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
				obj.Blit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Vector2, UnityEngine.Vector2>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				// ToVector2 reads the scale and the offset from slots 4 and 5.
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
				obj.Blit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Vector2, UnityEngine.Vector2>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
				obj.Blit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Material, System.Int32>(L, 2))
			{
				// The Texture source with a Material and an int is the last count-5 test, reached
				// only after both Vector2 forms have failed.
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
				obj.Blit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached when no count-and-type pair matches, for example with count 6 or a plain
				// number in slot 2.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.Blit");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Eleven branches. Count 3 takes a RenderTextureDescriptor. Count 4 uses a guard on slots 3
	/// and 4 to choose between two integers and a descriptor with a FilterMode. Counts 5 to 12 each
	/// append one more argument in a fixed order. buf:GetTemporaryRT(10, 256, 256) has count 4 with
	/// numbers in slots 3 and 4, so it takes the integer branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTemporaryRT(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Count 3 has no guard, so StackTraits.Check validates the descriptor itself.
				UnityEngine.RenderTextureDescriptor arg1 = StackTraits<UnityEngine.RenderTextureDescriptor>.Check(L, 3);
				obj.GetTemporaryRT(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Both dimensions come from lua_tonumber after the guard passed and are cast to
				// int, so 255.9 would become 255.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.GetTemporaryRT(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTextureDescriptor, UnityEngine.FilterMode>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RenderTextureDescriptor arg1 = StackTraits<UnityEngine.RenderTextureDescriptor>.To(L, 3);
				// FilterMode is read with ToObject and unboxed; the guard's FilterMode test on
				// slot 4 backs the cast.
				UnityEngine.FilterMode arg2 = (UnityEngine.FilterMode)ToLua.ToObject(L, 4);
				obj.GetTemporaryRT(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// From count 5 on, each branch reads slots 2 to 5 as four checked integers, and
				// each higher count appends one slot. The appended slots are FilterMode at 6,
				// RenderTextureFormat at 7, RenderTextureReadWrite at 8, an integer at 9, a
				// boolean at 10, RenderTextureMemoryless at 11 and a boolean at 12.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg6 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureReadWrite));
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg6 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureReadWrite));
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg6 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureReadWrite));
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 11)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg6 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureReadWrite));
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				UnityEngine.RenderTextureMemoryless arg9 = (UnityEngine.RenderTextureMemoryless)ToLua.CheckObject(L, 11, typeof(UnityEngine.RenderTextureMemoryless));
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 12)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.FilterMode arg4 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 6, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg5 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 7, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg6 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureReadWrite));
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				UnityEngine.RenderTextureMemoryless arg9 = (UnityEngine.RenderTextureMemoryless)ToLua.CheckObject(L, 11, typeof(UnityEngine.RenderTextureMemoryless));
				bool arg10 = LuaDLL.luaL_checkboolean(L, 12);
				obj.GetTemporaryRT(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else
			{
				// Counts below 3 or above 12 end here. So does a count-4 call whose slots 3 and 4
				// are neither two numbers nor a descriptor with a FilterMode.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.GetTemporaryRT");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 5 to 12, with no type guards. Slots 2 to 6 are five checked integers. They are
	/// followed by FilterMode at 7, RenderTextureFormat at 8, RenderTextureReadWrite at 9, an
	/// integer at 10 and booleans at 11 and 12. Each count adds exactly one trailing argument to
	/// the previous one, so a count-7 call ends at FilterMode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTemporaryRTArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg6 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureFormat));
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg6 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg7 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 9, typeof(UnityEngine.RenderTextureReadWrite));
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg6 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg7 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 9, typeof(UnityEngine.RenderTextureReadWrite));
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 11)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg6 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg7 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 9, typeof(UnityEngine.RenderTextureReadWrite));
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 11);
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 12)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.FilterMode arg5 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.FilterMode));
				UnityEngine.RenderTextureFormat arg6 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 8, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureReadWrite arg7 = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 9, typeof(UnityEngine.RenderTextureReadWrite));
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 11);
				bool arg10 = LuaDLL.luaL_checkboolean(L, 12);
				obj.GetTemporaryRTArray(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.GetTemporaryRTArray");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly two arguments; the integer in slot 2 is the same kind of identifier that
	/// GetTemporaryRT and GetTemporaryRTArray read from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseTemporaryRT(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReleaseTemporaryRT(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 4 passes two checked booleans and a colour, and count 5 adds a number in slot 5. Slot
	/// 4 is converted with ToColor in both branches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearRenderTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
				obj.ClearRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
				// The fifth argument is narrowed from a Lua double to a float.
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.ClearRenderTarget(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts other than 4 or 5 end here, for example a call that passes only the two
				// flags.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.ClearRenderTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Global counterpart of SetComputeFloatParam: the key sits in slot 2 and the value in slot 3,
	/// and the int-key branch is tried first. buf:SetGlobalFloat("_Fade", 0.25) fails the int test
	/// on slot 2 and runs the string overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, System.Single>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetGlobalFloat(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Single>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetGlobalFloat(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalFloat");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer setter: the key is in slot 2, and the value in slot 3 is cast to int, so 2.9 becomes
	/// 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, System.Int32>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetGlobalInt(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Int32>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetGlobalInt(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalInt");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Vector setter: slot 3 is converted with ToVector4 once the guard has accepted it as a
	/// Vector4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalVector(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Vector4>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector4 arg1 = ToLua.ToVector4(L, 3);
				obj.SetGlobalVector(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Vector4>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Vector4 arg1 = ToLua.ToVector4(L, 3);
				obj.SetGlobalVector(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalVector");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Colour setter: the guard checks slot 3 for Color, and ToColor then builds the value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalColor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Color>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				obj.SetGlobalColor(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Color>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				obj.SetGlobalColor(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalColor");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Matrix setter: slot 3 is read with StackTraits&lt;Matrix4x4&gt;.To under the guard's
	/// Matrix4x4 test.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalMatrix(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Matrix4x4>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.To(L, 3);
				obj.SetGlobalMatrix(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Matrix4x4>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.To(L, 3);
				obj.SetGlobalMatrix(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalMatrix");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly two arguments; CheckString requires the keyword name in slot 2 to be a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableShaderKeyword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			string arg0 = ToLua.CheckString(L, 2);
			obj.EnableShaderKeyword(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Counterpart of EnableShaderKeyword, with the same two-argument contract.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableShaderKeyword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			string arg0 = ToLua.CheckString(L, 2);
			obj.DisableShaderKeyword(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the receiver plus one Matrix4x4 validated by StackTraits.Check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetViewMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			obj.SetViewMatrix(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same contract as SetViewMatrix, applied to the projection matrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetProjectionMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			obj.SetProjectionMatrix(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly three arguments: the view matrix in slot 2 and the projection matrix in slot
	/// 3, both checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetViewProjectionMatrices(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			UnityEngine.Matrix4x4 arg1 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
			obj.SetViewProjectionMatrices(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two numbers, each read with luaL_checknumber and narrowed to float; a non-number in
	/// slot 2 or 3 raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalDepthBias(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetGlobalDepthBias(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads, all with count 3: string key with float[], int key with float[], string key
	/// with List&lt;float&gt;, and int key with List&lt;float&gt;. Unlike SetGlobalFloat, the
	/// string key is tested first here. Array forms are tried before list forms, so a value that
	/// passes both tests takes an array branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalFloatArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, System.Single[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				// ToNumberArray<float> turns the Lua value in slot 3 into the float array used by
				// the array overload.
				float[] arg1 = ToLua.ToNumberArray<float>(L, 3);
				obj.SetGlobalFloatArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, System.Single[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				float[] arg1 = ToLua.ToNumberArray<float>(L, 3);
				obj.SetGlobalFloatArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<System.Single>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				// ToObject fetches the List<float> that passed the guard, and the cast hands that
				// object over as it is.
				System.Collections.Generic.List<float> arg1 = (System.Collections.Generic.List<float>)ToLua.ToObject(L, 3);
				obj.SetGlobalFloatArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, System.Collections.Generic.List<System.Single>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				System.Collections.Generic.List<float> arg1 = (System.Collections.Generic.List<float>)ToLua.ToObject(L, 3);
				obj.SetGlobalFloatArray(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalFloatArray");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same four-way layout as SetGlobalFloatArray but with Vector4 elements: arrays come through
	/// ToStructArray and lists through ToObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalVectorArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Vector4[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Vector4[] arg1 = ToLua.ToStructArray<UnityEngine.Vector4>(L, 3);
				obj.SetGlobalVectorArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Vector4[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector4[] arg1 = ToLua.ToStructArray<UnityEngine.Vector4>(L, 3);
				obj.SetGlobalVectorArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<UnityEngine.Vector4>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				System.Collections.Generic.List<UnityEngine.Vector4> arg1 = (System.Collections.Generic.List<UnityEngine.Vector4>)ToLua.ToObject(L, 3);
				obj.SetGlobalVectorArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, System.Collections.Generic.List<UnityEngine.Vector4>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Vector4> arg1 = (System.Collections.Generic.List<UnityEngine.Vector4>)ToLua.ToObject(L, 3);
				obj.SetGlobalVectorArray(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalVectorArray");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Matrix version of the same four branches; the string key and the array form are tried first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalMatrixArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Matrix4x4[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Matrix4x4[] arg1 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 3);
				obj.SetGlobalMatrixArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Matrix4x4[]>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Matrix4x4[] arg1 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 3);
				obj.SetGlobalMatrixArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<UnityEngine.Matrix4x4>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 3);
				obj.SetGlobalMatrixArray(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, System.Collections.Generic.List<UnityEngine.Matrix4x4>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 3);
				obj.SetGlobalMatrixArray(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalMatrixArray");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds a texture by int id or string name in slot 2. The RenderTargetIdentifier in slot 3 is
	/// converted by StackTraits.To after the guard accepts it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.SetGlobalTexture(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.SetGlobalTexture(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalTexture");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds a buffer by id or name. Slot 3 is a ComputeBuffer fetched with ToObject once the guard
	/// has accepted it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalBuffer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<int, UnityEngine.ComputeBuffer>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 3);
				obj.SetGlobalBuffer(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, UnityEngine.ComputeBuffer>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 3);
				obj.SetGlobalBuffer(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetGlobalBuffer");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes exactly three arguments: an identifier checked by StackTraits and a ShadowSamplingMode
	/// enum read through CheckObject with its Type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShadowSamplingMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
			UnityEngine.Rendering.ShadowSamplingMode arg1 = (UnityEngine.Rendering.ShadowSamplingMode)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.ShadowSamplingMode));
			obj.SetShadowSamplingMode(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes three arguments: a native callback pointer from ToLua.CheckIntPtr in slot 2 and an
	/// integer event id in slot 3, both checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IssuePluginEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.IssuePluginEvent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two arguments, and the sample name in slot 2 must be a string. EndSample below has the
	/// identical shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginSample(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			string arg0 = ToLua.CheckString(L, 2);
			obj.BeginSample(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same contract as BeginSample: the receiver and one checked string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndSample(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			string arg0 = ToLua.CheckString(L, 2);
			obj.EndSample(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four arguments: a callback pointer, an integer event id and a second IntPtr in slot 4,
	/// each checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IssuePluginEventAndData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.IntPtr arg2 = ToLua.CheckIntPtr(L, 4);
			obj.IssuePluginEventAndData(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes seven arguments: a callback pointer, a uint in slot 3, source and destination
	/// identifiers in slots 4 and 5, and uints in slots 6 and 7. Each uint is cast from the Lua
	/// double, so 3.0 becomes 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IssuePluginCustomBlit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
			UnityEngine.Rendering.RenderTargetIdentifier arg3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 5);
			uint arg4 = (uint)LuaDLL.luaL_checknumber(L, 6);
			uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
			obj.IssuePluginCustomBlit(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four arguments: a callback pointer, a Texture checked with the generic CheckObject,
	/// and a uint in slot 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IssuePluginCustomTextureUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			obj.IssuePluginCustomTextureUpdate(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 3 passes two identifiers. Count 5 puts an integer after each identifier, the same
	/// layout as the five-argument CopyTexture.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 3);
				obj.ConvertTexture(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ConvertTexture(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.ConvertTexture");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Seven branches. Count 3 tests Texture before ComputeBuffer in slot 2, each followed by an
	/// Action callback. Count 4 has no guard and expects a Texture, an int and a callback. Count 5
	/// tests Texture/int/TextureFormat/Action before ComputeBuffer/int/int/Action. Counts 10 and 11
	/// take a Texture, seven checked ints and a callback, and count 11 adds a TextureFormat in slot
	/// 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestAsyncReadback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Texture, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				// The callback in slot 3 is fetched with ToObject as an
				// Action<AsyncGPUReadbackRequest>; the guard's delegate test is what allows the
				// cast.
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg1 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.ToObject(L, 3);
				obj.RequestAsyncReadback(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeBuffer arg0 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg1 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.ToObject(L, 3);
				obj.RequestAsyncReadback(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate validates the callback in slot 4 because this count-4 branch runs
				// no guard.
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg2 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.CheckDelegate<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 4);
				obj.RequestAsyncReadback(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Texture, System.Int32, UnityEngine.TextureFormat, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// The TextureFormat in slot 4 comes through ToObject under the guard's enum test.
				UnityEngine.TextureFormat arg2 = (UnityEngine.TextureFormat)ToLua.ToObject(L, 4);
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg3 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.ToObject(L, 5);
				obj.RequestAsyncReadback(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, System.Int32, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.ComputeBuffer arg0 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg3 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.ToObject(L, 5);
				obj.RequestAsyncReadback(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 10)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg8 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.CheckDelegate<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 10);
				obj.RequestAsyncReadback(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 11)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				// Count 11 places the TextureFormat in slot 10, just before the callback in slot
				// 11.
				UnityEngine.TextureFormat arg8 = (UnityEngine.TextureFormat)ToLua.CheckObject(L, 10, typeof(UnityEngine.TextureFormat));
				System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> arg9 = (System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>)ToLua.CheckDelegate<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(L, 11);
				obj.RequestAsyncReadback(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else
			{
				// Reached for counts such as 6 to 9, or for a count-3 or count-5 call whose slot
				// types fit no guarded form.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.RequestAsyncReadback");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two arguments; luaL_checkboolean requires a boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInvertCulling(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetInvertCulling(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Thirteen branches across counts 2 to 7. Count 3 tries two identifiers, then an identifier
	/// array with one identifier, then an identifier with an int. For counts 4 to 6 the guard
	/// starts at slot 3, and slot 2 is always an identifier read with StackTraits.Check. Count 7
	/// has no guard and checks every slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRenderTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// RenderTargetBinding is tested before RenderTargetIdentifier, so a value that passes
			// both tests goes to the binding overload.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetBinding>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetBinding arg0 = StackTraits<UnityEngine.Rendering.RenderTargetBinding>.To(L, 2);
				obj.SetRenderTarget(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				obj.SetRenderTarget(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier[], UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// ToStructArray turns slot 2 into an array of identifiers, and slot 3 supplies the
				// single identifier passed after it.
				UnityEngine.Rendering.RenderTargetIdentifier[] arg0 = ToLua.ToStructArray<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, System.Int32>(L, 2))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				// The integer in slot 3 selects the identifier-plus-int overload;
				// buf:SetRenderTarget(rt, 2) passes 2 as the second argument.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// With count 4 the guard starts at slot 3, so slot 2 is validated separately by
				// StackTraits.Check.
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.SetRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Int32, UnityEngine.CubemapFace>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// The CubemapFace in slot 4 is read with ToObject and unboxed under the guard's
				// CubemapFace test.
				UnityEngine.CubemapFace arg2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 4);
				obj.SetRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderBufferLoadAction, UnityEngine.Rendering.RenderBufferStoreAction>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				// The load and store actions in slots 3 and 4 come through ToObject after the
				// guard matched both enum types.
				UnityEngine.Rendering.RenderBufferLoadAction arg1 = (UnityEngine.Rendering.RenderBufferLoadAction)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderBufferStoreAction arg2 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.ToObject(L, 4);
				obj.SetRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, System.Int32, UnityEngine.CubemapFace>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				// Count 5 with an identifier in slot 3: the second identifier is followed by an
				// int in slot 4 and a CubemapFace in slot 5.
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.CubemapFace arg3 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 5);
				obj.SetRenderTarget(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Int32, UnityEngine.CubemapFace, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.CubemapFace arg2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 4);
				int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
				obj.SetRenderTarget(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderBufferLoadAction, UnityEngine.Rendering.RenderBufferStoreAction, UnityEngine.Rendering.RenderBufferLoadAction, UnityEngine.Rendering.RenderBufferStoreAction>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				// In this count-6 form a single identifier is followed by two load/store pairs in
				// slots 3 to 6. It is tried before the two-identifier form with the same count.
				UnityEngine.Rendering.RenderBufferLoadAction arg1 = (UnityEngine.Rendering.RenderBufferLoadAction)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderBufferStoreAction arg2 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.ToObject(L, 4);
				UnityEngine.Rendering.RenderBufferLoadAction arg3 = (UnityEngine.Rendering.RenderBufferLoadAction)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.RenderBufferStoreAction arg4 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.ToObject(L, 6);
				obj.SetRenderTarget(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, System.Int32, UnityEngine.CubemapFace, System.Int32>(L, 3))
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.CubemapFace arg3 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 5);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 6);
				obj.SetRenderTarget(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
				// Count 7 repeats identifier, load action and store action twice, and every slot
				// is read with a checking reader because no guard ran.
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 2);
				UnityEngine.Rendering.RenderBufferLoadAction arg1 = (UnityEngine.Rendering.RenderBufferLoadAction)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.RenderBufferLoadAction));
				UnityEngine.Rendering.RenderBufferStoreAction arg2 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.CheckObject(L, 4, typeof(UnityEngine.Rendering.RenderBufferStoreAction));
				UnityEngine.Rendering.RenderTargetIdentifier arg3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 5);
				UnityEngine.Rendering.RenderBufferLoadAction arg4 = (UnityEngine.Rendering.RenderBufferLoadAction)ToLua.CheckObject(L, 6, typeof(UnityEngine.Rendering.RenderBufferLoadAction));
				UnityEngine.Rendering.RenderBufferStoreAction arg5 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.RenderBufferStoreAction));
				obj.SetRenderTarget(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBuffer.SetRenderTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for name. o is declared outside the try, so the catch still sees whatever ToObject
	/// returned and can pass it to toluaL_exception together with a message for the nil case.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;
		
		try
		{
			// ToObject reads slot 1 without a type test. If o ends up null the cast succeeds and
			// reading obj.name throws, which the catch reports with the nil message.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)o;
			string ret = obj.name;
			// lua_pushstring pushes the name, and the return of 1 marks it as the single result.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the property, so a Lua script that reads name from nil gets an
			// error that points at the field it indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
	
	/// <summary>
	/// Getter for the read-only sizeInBytes, with the same error path as get_name; the int result
	/// is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sizeInBytes(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)o;
			int ret = obj.sizeInBytes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sizeInBytes on a nil value");
		}
	}
	
	/// <summary>
	/// Setter for name: slot 1 is the buffer and slot 2 the new value, which CheckString requires
	/// to be a string. A null o makes the assignment throw, and the catch reports it with the
	/// nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.CommandBuffer obj = (UnityEngine.Rendering.CommandBuffer)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
}
