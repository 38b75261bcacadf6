/*
 * Runs an assigned Lua function on each click message and disposes of that function when the
 * object is destroyed.
 */
using UnityEngine;
using System;

public class ClickHandler : MonoBehaviour 
{
	[NonSerialized]public string tag = string.Empty;
	public LuaInterface.LuaFunction CallBack;

	private void OnClick()
	{
		if (CallBack != null)
		{
			CallBack.Call();
		}
	}

	private void OnDestroy()
	{
		if (CallBack != null)
		{
			CallBack.Dispose();
			CallBack = null;
		}
	}

}
