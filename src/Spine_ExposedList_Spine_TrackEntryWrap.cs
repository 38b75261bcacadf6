/*
 * Exposes Spine's ExposedList<TrackEntry> to Lua through ToLua. Register binds a Lua class named
 * ExposedList_Spine_TrackEntry, mapping each function and property name to one of the private
 * static wrappers below, so Lua code reaches these wrappers only through those names. Each wrapper
 * is a LuaCSFunction: it reads the list from stack slot 1 and any further arguments from later
 * slots, calls the matching list member, pushes any result and returns how many values it pushed.
 * Wrappers with overloads choose one by the argument count from lua_gettop and, where two
 * overloads share a count, by a TypeChecker test. Every wrapper catches .NET exceptions and hands
 * them to toluaL_exception, which raises them as Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Spine;

/// <summary>
/// Static glue class with no fields, so each call acts only on the list that Lua passes in as the
/// first argument.
/// </summary>
public class Spine_ExposedList_Spine_TrackEntryWrap
{
	/// <summary>
	/// Opens a Lua class for ExposedList&lt;TrackEntry&gt; with object as its base type, attaches
	/// every function and property, then closes it. The RegFunction and RegVar calls sit between
	/// BeginClass and EndClass so that they attach to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The string is the class name Lua code sees, which differs from the C# generic type name.
		L.BeginClass(typeof(ExposedList<TrackEntry>), typeof(object), "ExposedList_Spine_TrackEntry");
		L.RegFunction("Add", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Add));
		L.RegFunction("GrowIfNeeded", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.GrowIfNeeded));
		L.RegFunction("Resize", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Resize));
		L.RegFunction("EnsureCapacity", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.EnsureCapacity));
		L.RegFunction("AddRange", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.AddRange));
		L.RegFunction("BinarySearch", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.BinarySearch));
		L.RegFunction("Clear", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Clear));
		L.RegFunction("Contains", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Contains));
		L.RegFunction("CopyTo", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.CopyTo));
		L.RegFunction("Exists", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Exists));
		L.RegFunction("Find", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Find));
		L.RegFunction("FindAll", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.FindAll));
		L.RegFunction("FindIndex", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.FindIndex));
		L.RegFunction("FindLast", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.FindLast));
		L.RegFunction("FindLastIndex", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.FindLastIndex));
		L.RegFunction("ForEach", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.ForEach));
		L.RegFunction("GetEnumerator", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.GetEnumerator));
		L.RegFunction("GetRange", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.GetRange));
		L.RegFunction("IndexOf", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.IndexOf));
		L.RegFunction("Insert", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Insert));
		L.RegFunction("InsertRange", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.InsertRange));
		L.RegFunction("LastIndexOf", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.LastIndexOf));
		L.RegFunction("Remove", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Remove));
		L.RegFunction("RemoveAll", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.RemoveAll));
		L.RegFunction("RemoveAt", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.RemoveAt));
		L.RegFunction("Pop", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Pop));
		L.RegFunction("RemoveRange", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.RemoveRange));
		L.RegFunction("Reverse", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Reverse));
		L.RegFunction("Sort", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.Sort));
		L.RegFunction("ToArray", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.ToArray));
		L.RegFunction("TrimExcess", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.TrimExcess));
		L.RegFunction("TrueForAll", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.TrueForAll));
		// Lua constructs lists through New, which is bound to the constructor wrapper; that
		// wrapper picks among three constructors by its arguments.
		L.RegFunction("New", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap._CreateSpine_ExposedList_Spine_TrackEntry));
		// The __tostring metamethod is routed to ToLua's shared op_ToString, so converting a list
		// to a string in Lua goes through that helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign Items, Count
		// and Capacity as plain fields.
		L.RegVar("Items", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.get_Items), new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.set_Items));
		L.RegVar("Count", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.get_Count), new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.set_Count));
		L.RegVar("Capacity", new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.get_Capacity), new LuaCSFunction(Spine_ExposedList_Spine_TrackEntryWrap.set_Capacity));
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback invoked from native code, which
	/// ahead-of-time compiled platforms need for reverse P/Invoke; every wrapper here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSpine_ExposedList_Spine_TrackEntry(IntPtr L)
	{
		int result;
		try
		{
			// A called Lua C function sees only its own arguments on the stack, so lua_gettop
			// gives the argument count used to pick a constructor.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ExposedList<TrackEntry> o = new ExposedList<TrackEntry>();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double and the cast truncates toward zero, so New(16.9)
				// asks for capacity 16.
				int capacity = (int)LuaDLL.lua_tonumber(L, 1);
				ExposedList<TrackEntry> o2 = new ExposedList<TrackEntry>(capacity);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<IEnumerable<TrackEntry>>(L, 1))
			{
				IEnumerable<TrackEntry> obj2 = (IEnumerable<TrackEntry>)ToLua.ToObject(L, 1);
				ExposedList<TrackEntry> o3 = new ExposedList<TrackEntry>(obj2);
				ToLua.PushObject(L, o3);
				result = 1;
			}
			else
			{
				// Two or more arguments, or one argument that is neither a number nor an
				// IEnumerable<TrackEntry>, end here with a Lua error naming the constructor.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.ExposedList<Spine.TrackEntry>.New");
			}
		}
		catch (Exception e)
		{
			// A constructor or conversion exception becomes a Lua error; the two null arguments
			// mean no object or nil message is supplied, unlike the property accessors at the end.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required, the list and the item; CheckObject verifies each
			// slot's type before the list is touched.
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
			exposedList.Add(item);
			// Add pushes nothing, so zero results are reported back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GrowIfNeeded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the cast then drops
			// any fraction, so 3.9 becomes 3.
			int newCount = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.GrowIfNeeded(newCount);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Resize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			// Resize hands back a list, which is pushed as an object so Lua receives it as the
			// single return value.
			ExposedList<TrackEntry> o = exposedList.Resize(count);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int EnsureCapacity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// The requested capacity is truncated to an int here; how a value below the current
			// capacity is treated is left to ExposedList.
			int newCapacity = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.EnsureCapacity(newCapacity);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// Slot 2 must hold an object that CheckObject accepts as IEnumerable<TrackEntry>; a
			// value of another type stops the call before AddRange runs.
			IEnumerable<TrackEntry> collection = (IEnumerable<TrackEntry>)ToLua.CheckObject<IEnumerable<TrackEntry>>(L, 2);
			exposedList.AddRange(collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are chosen by count alone: 2 for item, 3 for item and comparer, 5 for
			// index, count, item and comparer. A count of 4 or any other count falls through to
			// the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int num2 = exposedList.BinarySearch(item);
				// The index returned by BinarySearch is pushed as a Lua integer, the single
				// result.
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item2 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				IComparer<TrackEntry> comparer = (IComparer<TrackEntry>)ToLua.CheckObject<IComparer<TrackEntry>>(L, 3);
				int num3 = exposedList2.BinarySearch(item2, comparer);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 5)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// In this overload index and count come before the item, matching the C#
				// signature, so BinarySearch(list, 0, 10, entry, cmp) searches from index 0 over
				// 10 elements.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				TrackEntry item3 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 4);
				IComparer<TrackEntry> comparer2 = (IComparer<TrackEntry>)ToLua.CheckObject<IComparer<TrackEntry>>(L, 5);
				int num4 = exposedList3.BinarySearch(index, count, item3, comparer2);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.BinarySearch");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Calling Clear with only the list passes true explicitly, so Clear() from Lua acts
			// the same as Clear(true).
			if (num == 1)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				exposedList.Clear(true);
				result = 0;
			}
			else if (num == 2)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// luaL_checkboolean requires the flag to be a boolean value in slot 2 and raises a
				// Lua error otherwise.
				bool setToDefault = LuaDLL.luaL_checkboolean(L, 2);
				exposedList2.Clear(setToDefault);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.Clear");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
			bool b = exposedList.Contains(item);
			// The bool result from Contains is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are chosen by count: 2 for the array, 3 for the array and a start index, 5
			// for the full range form. Four arguments fall through to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// CheckObjectArray turns slot 2 into a TrackEntry[] that serves as the copy
				// destination.
				TrackEntry[] array = ToLua.CheckObjectArray<TrackEntry>(L, 2);
				exposedList.CopyTo(array);
				result = 0;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry[] array2 = ToLua.CheckObjectArray<TrackEntry>(L, 2);
				int arrayIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				exposedList2.CopyTo(array2, arrayIndex);
				result = 0;
			}
			else if (num == 5)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// In the five-argument form the source index comes before the array, so the slots
				// map to index, array, destinationIndex and count in that order.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				TrackEntry[] array3 = ToLua.CheckObjectArray<TrackEntry>(L, 3);
				int destinationIndex = (int)LuaDLL.luaL_checknumber(L, 4);
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				exposedList3.CopyTo(index, array3, destinationIndex, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.CopyTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// CheckDelegate turns the Lua value in slot 2 into a Predicate<TrackEntry>, which
			// Exists then applies to the list's entries.
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			bool b = exposedList.Exists(match);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			// The matched entry is pushed as an object and returned as the single result.
			TrackEntry o = exposedList.Find(match);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			// FindAll builds a separate ExposedList, pushed as an object so Lua can call these
			// same wrappers on it.
			ExposedList<TrackEntry> o = exposedList.FindAll(match);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are chosen by count: 2 for the predicate only, 3 with a start index, 4
			// with a start index and count. In every form the predicate sits in the last slot.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
				int num2 = exposedList.FindIndex(match);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<TrackEntry> match2 = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 3);
				int num3 = exposedList2.FindIndex(startIndex, match2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// Start index and count are both truncated to ints before FindIndex sees them, so
				// 2.5 and 4.9 become 2 and 4.
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<TrackEntry> match3 = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 4);
				int num4 = exposedList3.FindIndex(startIndex2, count, match3);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.FindIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			// FindLast returns a single entry, which is pushed as an object.
			TrackEntry o = exposedList.FindLast(match);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		int result;
		try
		{
			// Argument layout matches FindIndex: the predicate is always last, preceded by an
			// optional start index and an optional count; other counts raise an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
				int num2 = exposedList.FindLastIndex(match);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<TrackEntry> match2 = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 3);
				int num3 = exposedList2.FindLastIndex(startIndex, match2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<TrackEntry> match3 = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 4);
				int num4 = exposedList3.FindLastIndex(startIndex2, count, match3);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.FindLastIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// CheckDelegate turns slot 2 into an Action<TrackEntry> that ForEach calls for the
			// entries; nothing is returned to Lua.
			Action<TrackEntry> action = (Action<TrackEntry>)ToLua.CheckDelegate<Action<TrackEntry>>(L, 2);
			exposedList.ForEach(action);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			ExposedList<TrackEntry>.Enumerator o = exposedList.GetEnumerator();
			// The enumerator is pushed with PushValue rather than PushObject, unlike every other
			// object result in this class.
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values are required: the list, the start index and the count.
			ToLua.CheckArgsCount(L, 3);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			// GetRange returns a list, pushed as an object for Lua to use with these wrappers.
			ExposedList<TrackEntry> o = exposedList.GetRange(index, count);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are chosen by count 2, 3 or 4. Here the item comes first and the index and
			// count follow it, the reverse of BinarySearch's five-argument layout.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int num2 = exposedList.IndexOf(item);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item2 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				// The search start index is read from slot 3 after the item, so IndexOf(list,
				// entry, 4) starts at index 4.
				int num3 = exposedList2.IndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item3 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				int num4 = exposedList3.IndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.IndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			// Three values are required, in the order list, index, item, matching the C# Insert
			// signature.
			ToLua.CheckArgsCount(L, 3);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 3);
			exposedList.Insert(index, item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// The collection must pass CheckObject as IEnumerable<TrackEntry>, or the call stops
			// before anything is inserted.
			IEnumerable<TrackEntry> collection = (IEnumerable<TrackEntry>)ToLua.CheckObject<IEnumerable<TrackEntry>>(L, 3);
			exposedList.InsertRange(index, collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		int result;
		try
		{
			// Same layout as IndexOf: the item is in slot 2, followed by an optional index and an
			// optional count; other counts raise an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int num2 = exposedList.LastIndexOf(item);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item2 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				int num3 = exposedList2.LastIndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				TrackEntry item3 = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				int num4 = exposedList3.LastIndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.LastIndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			TrackEntry item = (TrackEntry)ToLua.CheckObject<TrackEntry>(L, 2);
			// The bool from Remove is pushed back to Lua as the single result.
			bool b = exposedList.Remove(item);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			// The integer returned by RemoveAll is pushed back as the single result.
			int num = exposedList.RemoveAll(match);
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// The index is truncated to an int; any range check is left to RemoveAt itself.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			exposedList.RemoveAt(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Pop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// Pop takes only the list, and the entry it returns is pushed as an object.
			TrackEntry o = exposedList.Pop();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// Index and count are both truncated to ints before RemoveRange runs.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			exposedList.RemoveRange(index, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int result;
		try
		{
			// Only the whole-list form (1 argument) and the range form (3 arguments) exist;
			// calling with 2 arguments falls through to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				exposedList.Reverse();
				result = 0;
			}
			else if (num == 3)
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				// Index and count come from slots 2 and 3, so Reverse(list, 1, 3) passes index 1
				// and count 3.
				exposedList2.Reverse(index, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.Reverse");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			// Four forms are handled: 1 argument sorts with no comparer, 2 arguments take a
			// Comparison or an IComparer, and 4 arguments take index, count and comparer. Three
			// arguments, or two whose second value is neither type, raise an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				exposedList.Sort();
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Comparison<TrackEntry>>(L, 2))
			{
				ExposedList<TrackEntry> exposedList2 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				// ToObject is used instead of a checked conversion because CheckTypes has already
				// confirmed the type in slot 2.
				Comparison<TrackEntry> comparison = (Comparison<TrackEntry>)ToLua.ToObject(L, 2);
				exposedList2.Sort(comparison);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<IComparer<TrackEntry>>(L, 2))
			{
				ExposedList<TrackEntry> exposedList3 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				IComparer<TrackEntry> comparer = (IComparer<TrackEntry>)ToLua.ToObject(L, 2);
				exposedList3.Sort(comparer);
				result = 0;
			}
			else if (num == 4)
			{
				ExposedList<TrackEntry> exposedList4 = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				// In the range form the comparer must be in slot 4 and pass CheckObject as
				// IComparer<TrackEntry>.
				IComparer<TrackEntry> comparer2 = (IComparer<TrackEntry>)ToLua.CheckObject<IComparer<TrackEntry>>(L, 4);
				exposedList4.Sort(index, count, comparer2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.TrackEntry>.Sort");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			TrackEntry[] list = exposedList.ToArray();
			// The array returned by ToArray is pushed through ToLua's array overload of Push.
			ToLua.Push(L, list);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// TrimExcess takes only the list and pushes nothing.
			exposedList.TrimExcess();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)ToLua.CheckObject<ExposedList<TrackEntry>>(L, 1);
			// CheckDelegate turns slot 2 into a Predicate<TrackEntry>; the bool from TrueForAll is
			// pushed as the result.
			Predicate<TrackEntry> match = (Predicate<TrackEntry>)ToLua.CheckDelegate<Predicate<TrackEntry>>(L, 2);
			bool b = exposedList.TrueForAll(match);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Items(IntPtr L)
	{
		// obj is declared outside the try block so that the catch can pass it, along with the nil
		// message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil self gives null, so reading Items throws and the
			// catch reports it with the nil message; a value of another type makes the cast throw
			// instead.
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			TrackEntry[] items = exposedList.Items;
			// The Items array is pushed through ToLua's array overload of Push.
			ToLua.Push(L, items);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The list is taken with the same unchecked ToObject as the other accessors, so a nil
			// self surfaces as the nil message in the catch.
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			int count = exposedList.Count;
			// Count is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			int capacity = exposedList.Capacity;
			// Capacity is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, capacity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Items(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			// CheckObjectArray converts slot 2 to a TrackEntry[], which is then assigned to Items
			// directly; this wrapper does not compare its length with Count.
			TrackEntry[] items = ToLua.CheckObjectArray<TrackEntry>(L, 2);
			exposedList.Items = items;
			// Setters push nothing, so zero results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			// The new count is truncated to an int and assigned as given; this wrapper does no
			// range check against Items or Capacity.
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ExposedList<TrackEntry> exposedList = (ExposedList<TrackEntry>)obj;
			// The new capacity is truncated to an int and assigned; any handling of a value below
			// Count is left to the Capacity setter.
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
