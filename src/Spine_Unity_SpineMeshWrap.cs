/*
 * Publishes a static Lua table named SpineMesh whose one function creates a Mesh through
 * SpineMesh.NewSkeletonMesh and returns it to Lua.
 */
using System;
using LuaInterface;
using Spine.Unity;
using UnityEngine;

public class Spine_Unity_SpineMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SpineMesh");
		L.RegFunction("NewSkeletonMesh", NewSkeletonMesh);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewSkeletonMesh(IntPtr L)
	{
		try
		{
			// Calls that pass any arguments are rejected before a mesh is created.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Mesh o = SpineMesh.NewSkeletonMesh();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
