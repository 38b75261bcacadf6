/*
 * Binds TallenorUIElement, a MonoBehaviour, exposing a static RegisterCallback, an instance SetTag
 * and twelve read-write fields to Lua. Each field has a getter and setter pair that take the
 * element from argument 1, and setters read the new value from argument 2. Values convert by field
 * type: strings through CheckString and lua_pushstring, and integers through lua_pushinteger and a
 * truncating cast of luaL_checknumber. Booleans use luaL_checkboolean, and UITable, UIGrid,
 * UIWidget and UILabel references use ToLua.Push and type-checked CheckObject. Errors in field
 * accessors carry a message naming the field.
 */
using System;
using LuaInterface;

public class TallenorUIElementWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TallenorUIElement), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RegisterCallback", RegisterCallback);
		L.RegFunction("SetTag", SetTag);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a Lua field name to its getter and setter, so element.UITag = "x" runs
		// set_UITag.
		L.RegVar("UITag", get_UITag, set_UITag);
		L.RegVar("RedOffSetX", get_RedOffSetX, set_RedOffSetX);
		L.RegVar("RedOffSetY", get_RedOffSetY, set_RedOffSetY);
		L.RegVar("MaxValue", get_MaxValue, set_MaxValue);
		L.RegVar("OtherParam", get_OtherParam, set_OtherParam);
		L.RegVar("FunctionID", get_FunctionID, set_FunctionID);
		L.RegVar("FunctionTargetTable", get_FunctionTargetTable, set_FunctionTargetTable);
		L.RegVar("FunctionTargetGrid", get_FunctionTargetGrid, set_FunctionTargetGrid);
		L.RegVar("IsLeafUnvisibleTrigger", get_IsLeafUnvisibleTrigger, set_IsLeafUnvisibleTrigger);
		L.RegVar("CustomRedBG", get_CustomRedBG, set_CustomRedBG);
		L.RegVar("CustomRedLabel", get_CustomRedLabel, set_CustomRedLabel);
		L.RegVar("IsCountKind", get_IsCountKind, set_IsCountKind);
		// EndClass closes the class table, so every RegFunction and RegVar must come before it.
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterCallback(IntPtr L)
	{
		try
		{
			// One argument: RegisterCallback is static, so Lua calls it with a dot and passes only
			// the function.
			ToLua.CheckArgsCount(L, 1);
			// nil unregisters: the element's messages then reach no one.
			LuaFunction cb = (LuaFunction)ToLua.CheckObject<LuaFunction>(L, 1);
			TallenorUIElement.RegisterCallback(cb);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// SetTag is an instance call, with the element as argument 1 and the tag string as
			// argument 2.
			TallenorUIElement obj = (TallenorUIElement)ToLua.CheckObject<TallenorUIElement>(L, 1);
			string tag = ToLua.CheckString(L, 2);
			obj.SetTag(tag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UITag(IntPtr L)
	{
		// o is declared before try so the catch can pass the value from argument 1, null included,
		// to toluaL_exception with this field's message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The UITag string becomes a Lua string, the one result.
			LuaDLL.lua_pushstring(L, ((TallenorUIElement)o).UITag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UITag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UITag(IntPtr L)
	{
		object o = null;
		try
		{
			// Argument 2 goes through CheckString, and the field is assigned only if that call
			// returns.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).UITag = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UITag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RedOffSetX(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// RedOffSetX goes to Lua as an integer.
			LuaDLL.lua_pushinteger(L, ((TallenorUIElement)o).RedOffSetX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedOffSetX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RedOffSetX(IntPtr L)
	{
		object o = null;
		try
		{
			// The new value from argument 2 is cast to int, truncating toward zero: 3.7 stores 3,
			// and -3.7 stores -3.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).RedOffSetX = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedOffSetX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RedOffSetY(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// RedOffSetY is pushed as an integer, like RedOffSetX.
			LuaDLL.lua_pushinteger(L, ((TallenorUIElement)o).RedOffSetY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedOffSetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RedOffSetY(IntPtr L)
	{
		object o = null;
		try
		{
			// Same truncation as RedOffSetX: 10.99 stores 10.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).RedOffSetY = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedOffSetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// MaxValue goes out as a Lua integer.
			LuaDLL.lua_pushinteger(L, ((TallenorUIElement)o).MaxValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxValue(IntPtr L)
	{
		object o = null;
		try
		{
			// MaxValue is truncated the same way, so 0.5 stores 0.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).MaxValue = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OtherParam(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The OtherParam string is the one result.
			LuaDLL.lua_pushstring(L, ((TallenorUIElement)o).OtherParam);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OtherParam(IntPtr L)
	{
		object o = null;
		try
		{
			// OtherParam takes its string from argument 2 the same way as UITag.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).OtherParam = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FunctionID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// FunctionID goes out as a Lua integer.
			LuaDLL.lua_pushinteger(L, ((TallenorUIElement)o).FunctionID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FunctionID(IntPtr L)
	{
		object o = null;
		try
		{
			// FunctionID is truncated too, so 42.9 stores 42.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).FunctionID = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FunctionTargetTable(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushes the UITable reference held in the field.
			ToLua.Push(L, ((TallenorUIElement)o).FunctionTargetTable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionTargetTable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FunctionTargetTable(IntPtr L)
	{
		object o = null;
		try
		{
			// CheckObject with typeof(UITable) checks argument 2 before the field changes, so a
			// failure leaves the old table in place.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).FunctionTargetTable = (UITable)ToLua.CheckObject(L, 2, typeof(UITable));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionTargetTable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FunctionTargetGrid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushes the UIGrid reference held in the field.
			ToLua.Push(L, ((TallenorUIElement)o).FunctionTargetGrid);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionTargetGrid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FunctionTargetGrid(IntPtr L)
	{
		object o = null;
		try
		{
			// Same check and order as set_FunctionTargetTable, against UIGrid.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).FunctionTargetGrid = (UIGrid)ToLua.CheckObject(L, 2, typeof(UIGrid));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FunctionTargetGrid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLeafUnvisibleTrigger(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The flag goes to Lua as a boolean.
			LuaDLL.lua_pushboolean(L, ((TallenorUIElement)o).IsLeafUnvisibleTrigger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLeafUnvisibleTrigger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsLeafUnvisibleTrigger(IntPtr L)
	{
		object o = null;
		try
		{
			// luaL_checkboolean reads argument 2 as the new IsLeafUnvisibleTrigger value.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).IsLeafUnvisibleTrigger = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLeafUnvisibleTrigger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CustomRedBG(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushes the UIWidget reference held in CustomRedBG.
			ToLua.Push(L, ((TallenorUIElement)o).CustomRedBG);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomRedBG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CustomRedBG(IntPtr L)
	{
		object o = null;
		try
		{
			// CustomRedBG accepts a UIWidget, and the type check runs before the assignment.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).CustomRedBG = (UIWidget)ToLua.CheckObject(L, 2, typeof(UIWidget));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomRedBG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CustomRedLabel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushes the UILabel reference held in CustomRedLabel.
			ToLua.Push(L, ((TallenorUIElement)o).CustomRedLabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomRedLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CustomRedLabel(IntPtr L)
	{
		object o = null;
		try
		{
			// CustomRedLabel accepts a UILabel, checked the same way before it is stored.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).CustomRedLabel = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CustomRedLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsCountKind(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// IsCountKind goes to Lua as a boolean.
			LuaDLL.lua_pushboolean(L, ((TallenorUIElement)o).IsCountKind);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCountKind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsCountKind(IntPtr L)
	{
		object o = null;
		try
		{
			// IsCountKind takes a boolean from argument 2, like IsLeafUnvisibleTrigger.
			o = ToLua.ToObject(L, 1);
			((TallenorUIElement)o).IsCountKind = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCountKind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison goes through UnityEngine.Object's ==, so two handles to destroyed
			// elements compare equal.
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
