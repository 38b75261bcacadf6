/*
 * Exposes Spine.ExposedList<Spine.Timeline> to Lua through the tolua runtime. Register builds a
 * Lua class table in which each method name, the constructor and each property points at one
 * static callback below. Every callback receives the raw Lua state. It reads the list from stack
 * slot 1 (the receiver of a colon call) and the other slots as arguments, then calls the matching
 * list member and pushes any result back. Overloads are picked at run time from the argument
 * count, and for the constructor and Sort also from an argument's type, with the first matching
 * branch winning. Any .NET exception raised inside a callback is caught and handed to
 * toluaL_exception so it does not escape into native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding class with only static members and no fields, so all list state lives in the ExposedList
/// instances that Lua passes in.
/// </summary>
public class Spine_ExposedList_Spine_TimelineWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua scripts touch the type. Every RegFunction and
	/// RegVar call sits between BeginClass and EndClass so that it lands in this class's table.
	/// Moving a registration outside that pair would attach it somewhere else.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers the closed generic type under the single Lua identifier
		// ExposedList_Spine_Timeline, with System.Object as its base type.
		L.BeginClass(typeof(global::Spine.ExposedList<global::Spine.Timeline>), typeof(System.Object), "ExposedList_Spine_Timeline");
		L.RegFunction("Add", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Add));
		L.RegFunction("GrowIfNeeded", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.GrowIfNeeded));
		L.RegFunction("Resize", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Resize));
		L.RegFunction("EnsureCapacity", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.EnsureCapacity));
		L.RegFunction("AddRange", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.AddRange));
		L.RegFunction("BinarySearch", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.BinarySearch));
		L.RegFunction("Clear", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Clear));
		L.RegFunction("Contains", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Contains));
		L.RegFunction("CopyTo", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.CopyTo));
		L.RegFunction("Exists", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Exists));
		L.RegFunction("Find", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Find));
		L.RegFunction("FindAll", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.FindAll));
		L.RegFunction("FindIndex", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.FindIndex));
		L.RegFunction("FindLast", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.FindLast));
		L.RegFunction("FindLastIndex", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.FindLastIndex));
		L.RegFunction("ForEach", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.ForEach));
		L.RegFunction("GetEnumerator", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.GetEnumerator));
		L.RegFunction("GetRange", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.GetRange));
		L.RegFunction("IndexOf", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.IndexOf));
		L.RegFunction("Insert", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Insert));
		L.RegFunction("InsertRange", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.InsertRange));
		L.RegFunction("LastIndexOf", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.LastIndexOf));
		L.RegFunction("Remove", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Remove));
		L.RegFunction("RemoveAll", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.RemoveAll));
		L.RegFunction("RemoveAt", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.RemoveAt));
		L.RegFunction("Pop", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Pop));
		L.RegFunction("RemoveRange", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.RemoveRange));
		L.RegFunction("Reverse", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Reverse));
		L.RegFunction("Sort", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.Sort));
		L.RegFunction("ToArray", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.ToArray));
		L.RegFunction("TrimExcess", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.TrimExcess));
		L.RegFunction("TrueForAll", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.TrueForAll));
		// Lua creates instances by calling New. It is routed to the constructor dispatcher rather
		// than to a list method, so no receiver is expected in slot 1.
		L.RegFunction("New", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap._CreateSpine_ExposedList_Spine_Timeline));
		// __tostring is the metamethod Lua's tostring() consults. It reuses the shared
		// ToLua.op_ToString handler instead of one written for this type.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Items, Count and Capacity read and write
		// like fields from Lua: list.Count = 0 runs set_Count, and reading list.Capacity runs
		// get_Capacity.
		L.RegVar("Items", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.get_Items), new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.set_Items));
		L.RegVar("Count", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.get_Count), new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.set_Count));
		L.RegVar("Capacity", new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.get_Capacity), new LuaCSFunction(Spine_ExposedList_Spine_TimelineWrap.set_Capacity));
		L.EndClass();
	}

	/// <summary>
	/// Constructor dispatcher. No arguments gives an empty list, and one number gives a list built
	/// with that int. One enumerable of timelines gives a list built from it. The int test runs
	/// before the enumerable test, so a numeric argument never reaches the enumerable branch. Each
	/// successful branch returns 1 because exactly one new object is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSpine_ExposedList_Spine_Timeline(IntPtr L)
	{
		int result;
		try
		{
			// Nothing has been pushed yet, so lua_gettop equals the number of arguments passed to
			// New.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				global::Spine.ExposedList<global::Spine.Timeline> o = new global::Spine.ExposedList<global::Spine.Timeline>();
				// PushObject hands o to Lua as an object of the type registered in Register, so
				// the caller can use the bound methods on it at once.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// Lua numbers are doubles and the C# cast truncates toward zero, so New(10.9)
				// passes 10 and New(-0.5) passes 0.
				int num2 = (int)LuaDLL.lua_tonumber(L, 1);
				global::Spine.ExposedList<global::Spine.Timeline> o2 = new global::Spine.ExposedList<global::Spine.Timeline>(num2);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>>(L, 1))
			{
				// ToObject without another check is enough here, because CheckTypes has already
				// accepted slot 1 as an IEnumerable<Spine.Timeline>.
				global::System.Collections.Generic.IEnumerable<global::Spine.Timeline> values = (global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>)ToLua.ToObject(L, 1);
				global::Spine.ExposedList<global::Spine.Timeline> o3 = new global::Spine.ExposedList<global::Spine.Timeline>(values);
				ToLua.PushObject(L, o3);
				result = 1;
			}
			else
			{
				// Reached for two or more arguments, or for one argument that passes neither type
				// test. luaL_throw raises a Lua error carrying this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.ExposedList<Spine.Timeline>.New");
			}
		}
		catch (Exception e)
		{
			// The catch keeps .NET exceptions from unwinding across the native Lua call boundary.
			// toluaL_exception turns e into a Lua error, and its return value becomes this
			// callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Appends one timeline. CheckArgsCount requires exactly two values, the list and the item.
	/// CheckObject raises a Lua error when either slot does not hold the expected type. Returns 0,
	/// so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
			exposedList.Add(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards a minimum growth amount to the list. The Lua number is truncated first, so
	/// GrowIfNeeded(3.9) passes 3. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GrowIfNeeded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int growAtLeast = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.GrowIfNeeded(growAtLeast);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Calls Resize with the truncated count and pushes whatever list Resize returns. Lua gets one
	/// value, unlike the void wrappers that return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Resize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> o = exposedList.Resize(count);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes the truncated capacity to EnsureCapacity and returns no values. A fractional request
	/// such as 7.5 becomes 7 before the list sees it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnsureCapacity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.EnsureCapacity(capacity);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Appends the elements of an enumerable of timelines. Slot 2 must pass CheckObject as
	/// IEnumerable&lt;Spine.Timeline&gt; or a Lua error is raised before the list is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Collections.Generic.IEnumerable<global::Spine.Timeline> collection = (global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>)ToLua.CheckObject<global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>>(L, 2);
			exposedList.AddRange(collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Overloads by argument count. 2 searches the whole list for the item. 3 adds an IComparer in
	/// slot 3. 5 searches count elements starting at index, using a comparer. A four-argument call
	/// matches no branch and reaches the error branch. The int that BinarySearch returns is pushed
	/// unchanged as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int d = exposedList.BinarySearch(item);
				LuaDLL.lua_pushinteger(L, d);
				result = 1;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item2 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				global::System.Collections.Generic.IComparer<global::Spine.Timeline> comparer = (global::System.Collections.Generic.IComparer<global::Spine.Timeline>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::Spine.Timeline>>(L, 3);
				int d2 = exposedList2.BinarySearch(item2, comparer);
				LuaDLL.lua_pushinteger(L, d2);
				result = 1;
			}
			else if (num == 5)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				// The five slots follow the .NET parameter order: list, index, count, item,
				// comparer. index and count are truncated from Lua numbers before the call.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				global::Spine.Timeline item3 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 4);
				global::System.Collections.Generic.IComparer<global::Spine.Timeline> comparer2 = (global::System.Collections.Generic.IComparer<global::Spine.Timeline>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::Spine.Timeline>>(L, 5);
				int d3 = exposedList3.BinarySearch(index, count, item3, comparer2);
				LuaDLL.lua_pushinteger(L, d3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.BinarySearch");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One argument calls Clear(). A second argument is read with luaL_checkboolean and passed as
	/// clearArray. Any other count raises the error below, and neither form pushes a result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				exposedList.Clear();
				result = 0;
			}
			else if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				bool clearArray = LuaDLL.luaL_checkboolean(L, 2);
				exposedList2.Clear(clearArray);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.Clear");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool from Contains, so the Lua caller receives true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
			bool b = exposedList.Contains(item);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Overloads by count. 2 copies into an array given in slot 2. 3 adds the destination offset
	/// arrayIndex. 5 copies count elements starting at list position index into the array at
	/// arrayIndex. Nothing is pushed back in any form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline[] array = ToLua.CheckObjectArray<global::Spine.Timeline>(L, 2);
				exposedList.CopyTo(array);
				result = 0;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline[] array2 = ToLua.CheckObjectArray<global::Spine.Timeline>(L, 2);
				int arrayIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				exposedList2.CopyTo(array2, arrayIndex);
				result = 0;
			}
			else if (num == 5)
			{
				// In the five-argument form the source index sits in slot 2, before the array, so
				// the array moves to slot 3. In the shorter forms the array is in slot 2.
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				global::Spine.Timeline[] array3 = ToLua.CheckObjectArray<global::Spine.Timeline>(L, 3);
				int arrayIndex2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				exposedList3.CopyTo(index, array3, arrayIndex2, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.CopyTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Converts slot 2 into a Predicate&lt;Timeline&gt; with CheckDelegate and pushes the bool
	/// Exists returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			bool b = exposedList.Exists(predicate);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the single Timeline that Find returns for the predicate, passing it to PushObject
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			global::Spine.Timeline o = exposedList.Find(predicate);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the ExposedList&lt;Timeline&gt; that FindAll returns. It has the same registered type
	/// as the receiver, so every binding in this class works on it too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> o = exposedList.FindAll(predicate);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Count 2 searches with just the predicate. 3 adds startIndex. 4 adds startIndex and count.
	/// The predicate is always in the last slot, so its position shifts with the argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
				int d = exposedList.FindIndex(predicate);
				LuaDLL.lua_pushinteger(L, d);
				result = 1;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Predicate<global::Spine.Timeline> predicate2 = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 3);
				int d2 = exposedList2.FindIndex(startIndex, predicate2);
				LuaDLL.lua_pushinteger(L, d2);
				result = 1;
			}
			else if (num == 4)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Predicate<global::Spine.Timeline> predicate3 = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 4);
				int d3 = exposedList3.FindIndex(startIndex2, count, predicate3);
				LuaDLL.lua_pushinteger(L, d3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.FindIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the Timeline that FindLast returns for the predicate in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			global::Spine.Timeline o = exposedList.FindLast(predicate);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same slot layout as FindIndex: the optional startIndex and count come before the predicate,
	/// which stays in the last slot. The int result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::System.Predicate<global::Spine.Timeline> predicate = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
				int d = exposedList.FindLastIndex(predicate);
				LuaDLL.lua_pushinteger(L, d);
				result = 1;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Predicate<global::Spine.Timeline> predicate2 = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 3);
				int d2 = exposedList2.FindLastIndex(startIndex, predicate2);
				LuaDLL.lua_pushinteger(L, d2);
				result = 1;
			}
			else if (num == 4)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Predicate<global::Spine.Timeline> predicate3 = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 4);
				int d3 = exposedList3.FindLastIndex(startIndex2, count, predicate3);
				LuaDLL.lua_pushinteger(L, d3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.FindLastIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Runs the action over the list through ForEach. Nothing is pushed, so any result has to be
	/// collected by the action itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Action<global::Spine.Timeline> action = (global::System.Action<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Action<global::Spine.Timeline>>(L, 2);
			exposedList.ForEach(action);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the receiver and pushes the list's Enumerator through the generic PushValue call,
	/// rather than the PushObject used for the other object results in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline>.Enumerator enumerator = exposedList.GetEnumerator();
			ToLua.PushValue<global::Spine.ExposedList<global::Spine.Timeline>.Enumerator>(L, enumerator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires exactly the list, index and count. Both numbers are truncated before GetRange, and
	/// the returned ExposedList is pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			global::Spine.ExposedList<global::Spine.Timeline> o = exposedList.GetRange(index, count);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Count 2 passes only the item, 3 adds a start index, and 4 adds a start index and a count.
	/// The item stays in slot 2 in every form, unlike the predicate methods, where the delegate
	/// moves to the end.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int d = exposedList.IndexOf(item);
				LuaDLL.lua_pushinteger(L, d);
				result = 1;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item2 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				int d2 = exposedList2.IndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, d2);
				result = 1;
			}
			else if (num == 4)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item3 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				int d3 = exposedList3.IndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, d3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.IndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Slot order is list, index, item, matching Insert's parameters. The truncated index goes to
	/// the list without a check here. Any exception the list throws is caught below and reported to
	/// Lua as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 3);
			exposedList.Insert(index, item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same layout as Insert, but slot 3 must be an IEnumerable&lt;Spine.Timeline&gt; whose
	/// elements are inserted at the truncated index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			global::System.Collections.Generic.IEnumerable<global::Spine.Timeline> collection = (global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>)ToLua.CheckObject<global::System.Collections.Generic.IEnumerable<global::Spine.Timeline>>(L, 3);
			exposedList.InsertRange(index, collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirrors IndexOf's three forms: the item is always in slot 2, followed by an optional index
	/// and an optional count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int d = exposedList.LastIndexOf(item);
				LuaDLL.lua_pushinteger(L, d);
				result = 1;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item2 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				int d2 = exposedList2.LastIndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, d2);
				result = 1;
			}
			else if (num == 4)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::Spine.Timeline item3 = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				int d3 = exposedList3.LastIndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, d3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.LastIndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool that Remove returns for the item in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.Timeline item = (global::Spine.Timeline)ToLua.CheckObject<global::Spine.Timeline>(L, 2);
			bool b = exposedList.Remove(item);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes the predicate in slot 2 to RemoveAll and pushes the int it returns as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> match = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			int d = exposedList.RemoveAll(match);
			LuaDLL.lua_pushinteger(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Removes at the truncated index; RemoveAt(1.7) removes at 1. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.RemoveAt(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the receiver and pushes the Timeline that Pop returns. An exception from Pop
	/// reaches Lua through the catch as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Pop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.Timeline o = exposedList.Pop();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires the list, index and count. Both are truncated before RemoveRange, so 0.9 and 2.2
	/// become 0 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			exposedList.RemoveRange(index, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts 1 argument for the whole list, or 3 for a span given by index and count. Calls with
	/// 2 or 4 arguments match no branch and raise the Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				exposedList.Reverse();
				result = 0;
			}
			else if (num == 3)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				exposedList2.Reverse(index, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.Reverse");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// With only the receiver, the default Sort runs. With two arguments, slot 2's type decides:
	/// Comparison&lt;Timeline&gt; is tested first and IComparer&lt;Timeline&gt; second, so a value
	/// passing both checks takes the Comparison overload. Four arguments sort count elements from
	/// index with a comparer. Any other shape, including a two-argument call whose second value
	/// passes neither check, raises the Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				exposedList.Sort();
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<global::System.Comparison<global::Spine.Timeline>>(L, 2))
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList2 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::System.Comparison<global::Spine.Timeline> comparison = (global::System.Comparison<global::Spine.Timeline>)ToLua.ToObject(L, 2);
				exposedList2.Sort(comparison);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.IComparer<global::Spine.Timeline>>(L, 2))
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList3 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				global::System.Collections.Generic.IComparer<global::Spine.Timeline> comparer = (global::System.Collections.Generic.IComparer<global::Spine.Timeline>)ToLua.ToObject(L, 2);
				exposedList3.Sort(comparer);
				result = 0;
			}
			else if (num == 4)
			{
				global::Spine.ExposedList<global::Spine.Timeline> exposedList4 = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
				// The four-argument form reads index and count as truncated numbers. It takes the
				// comparer from slot 4 through CheckObject, since no type test guarded this
				// branch.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Collections.Generic.IComparer<global::Spine.Timeline> comparer2 = (global::System.Collections.Generic.IComparer<global::Spine.Timeline>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::Spine.Timeline>>(L, 4);
				exposedList4.Sort(index, count, comparer2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Timeline>.Sort");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the Timeline[] from ToArray through the array overload of ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::Spine.Timeline[] o = exposedList.ToArray();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Calls TrimExcess on the receiver and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			exposedList.TrimExcess();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool that TrueForAll returns for the predicate in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)ToLua.CheckObject<global::Spine.ExposedList<global::Spine.Timeline>>(L, 1);
			global::System.Predicate<global::Spine.Timeline> match = (global::System.Predicate<global::Spine.Timeline>)(object)ToLua.CheckDelegate<global::System.Predicate<global::Spine.Timeline>>(L, 2);
			bool b = exposedList.TrueForAll(match);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The property getters read the receiver with ToObject instead of CheckObject. A nil receiver
	/// therefore becomes null, and the property access throws. obj is declared before the try so
	/// the catch can pass it, with the "attempt to index Items on a nil value" message, to
	/// toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Items(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			global::Spine.Timeline[] o = exposedList.Items;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes Count as a Lua integer. A nil receiver reaches the catch through the same null path
	/// as get_Items, paired with the Count message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			int count = exposedList.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes Capacity as a Lua integer. Errors are reported with the Capacity message, following
	/// the same pattern as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			int capacity = exposedList.Capacity;
			LuaDLL.lua_pushinteger(L, capacity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take the receiver from slot 1 and the new value from slot 2. Slot 2 is converted to
	/// a Timeline[] by CheckObjectArray and assigned straight to Items, and this wrapper does not
	/// touch Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Items(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			global::Spine.Timeline[] items = ToLua.CheckObjectArray<global::Spine.Timeline>(L, 2);
			exposedList.Items = items;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes the truncated number straight to Count, so list.Count = 2.8 stores 2. This wrapper
	/// changes only Count and leaves Items as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.Count = count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns the truncated value to Capacity, so 0.9 assigns 0. A nil receiver follows the same
	/// ToObject null path as the other setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Spine.ExposedList<global::Spine.Timeline> exposedList = (global::Spine.ExposedList<global::Spine.Timeline>)obj;
			int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.Capacity = capacity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
		return result;
	}
}
