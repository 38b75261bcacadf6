/// <summary>
/// Exposes Spine.ExposedList&lt;Spine.Event&gt; to Lua scripts through the ToLua binding layer.
/// Register records each static callback under a Lua-visible name, and Lua later calls those
/// callbacks with the interpreter state pointer. Each callback except the constructor finds the
/// list at stack index 1 and reads its other arguments by position. It calls the matching list
/// member, pushes any result, and on success returns how many values it pushed. Overloaded members
/// pick a C# overload by argument count, and the constructor and Sort also test an argument's type.
/// Exceptions are caught inside every callback and handed to toluaL_exception, so they reach Lua as
/// errors rather than unwinding through the native caller.
/// </summary>
public class Spine_ExposedList_Spine_EventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table for the closed generic type under the Lua name
		// ExposedList_Spine_Event, with object as its base. Each RegFunction and RegVar call below
		// attaches to that open class, so they must stay between BeginClass and EndClass.
		L.BeginClass(typeof(Spine.ExposedList<Spine.Event>), typeof(object), "ExposedList_Spine_Event");
		L.RegFunction("Add", Add);
		L.RegFunction("GrowIfNeeded", GrowIfNeeded);
		L.RegFunction("Resize", Resize);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("Pop", Pop);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		// The constructor wrapper is registered under the name New, so Lua builds a list by
		// calling New on this class rather than through a C# constructor.
		L.RegFunction("New", _CreateSpine_ExposedList_Spine_Event);
		// The __tostring metamethod uses the shared ToLua op_ToString, so tostring() on a list in
		// Lua goes through the object's own ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Items, Count and Capacity are all both
		// readable and writable from Lua.
		L.RegVar("Items", get_Items, set_Items);
		L.RegVar("Count", get_Count, set_Count);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may call through a
	/// function pointer, which ahead-of-time compiled Mono targets need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_ExposedList_Spine_Event(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments Lua passed, and the branches below choose
			// the constructor overload from that count.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Spine.ExposedList<Spine.Event> obj = new Spine.ExposedList<Spine.Event>();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// The int test runs before the IEnumerable test, so a single numeric argument always
			// selects the capacity constructor.
			if (num == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double, and the cast truncates toward zero: New(8.9)
				// reaches the capacity constructor as 8.
				int capacity = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				Spine.ExposedList<Spine.Event> obj2 = new Spine.ExposedList<Spine.Event>(capacity);
				LuaInterface.ToLua.PushObject(L, obj2);
				return 1;
			}
			if (num == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<Spine.Event>>(L, 1))
			{
				// ToObject is enough here because CheckTypes has already confirmed that index 1
				// holds an IEnumerable<Spine.Event>.
				System.Collections.Generic.IEnumerable<Spine.Event> collection = (System.Collections.Generic.IEnumerable<Spine.Event>)LuaInterface.ToLua.ToObject(L, 1);
				Spine.ExposedList<Spine.Event> obj3 = new Spine.ExposedList<Spine.Event>(collection);
				LuaInterface.ToLua.PushObject(L, obj3);
				return 1;
			}
			// Any other shape reaches this error, for example two arguments or a single string
			// argument.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.ExposedList<Spine.Event>.New");
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error and returns the
			// count that the Lua C function protocol expects.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required: the list and the item. With colon-call syntax,
			// list:Add(e), Lua places the list at index 1 itself.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that index 1 really holds this list type before the cast, so a
			// wrong receiver fails here and not inside the list.
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
			exposedList.Add(item);
			// A return of 0 tells Lua nothing was pushed, so the call yields no values to the
			// script.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GrowIfNeeded(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// luaL_checknumber rejects a non-numeric argument, and the int cast drops any
			// fraction, so 5.7 arrives as 5.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.GrowIfNeeded(num);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Resize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			int capacity = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The list returned by Resize is pushed back to Lua, so scripts receive whatever list
			// object Resize hands back.
			Spine.ExposedList<Spine.Event> o = obj.Resize(capacity);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EnsureCapacity(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			int capacity = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// EnsureCapacity returns nothing to Lua. Its effect is only on the list's state.
			obj.EnsureCapacity(capacity);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// The second argument must pass CheckObject as an IEnumerable<Spine.Event>, for
			// example another list object.
			System.Collections.Generic.IEnumerable<Spine.Event> collection = (System.Collections.Generic.IEnumerable<Spine.Event>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<Spine.Event>>(L, 2);
			exposedList.AddRange(collection);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Three overloads are accepted: 2 arguments (item), 3 (item, comparer), and 5 (index,
			// count, item, comparer). A call with 4 arguments, or any other count, falls through
			// to the error below.
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int num2 = obj.BinarySearch(item);
				// The search result is pushed unchanged as a Lua integer, with no shift toward
				// Lua's 1-based positions.
				LuaInterface.LuaDLL.lua_pushinteger(L, num2);
				return 1;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item2 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				System.Collections.Generic.IComparer<Spine.Event> comparer = (System.Collections.Generic.IComparer<Spine.Event>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<Spine.Event>>(L, 3);
				int num3 = obj2.BinarySearch(item2, comparer);
				LuaInterface.LuaDLL.lua_pushinteger(L, num3);
				return 1;
			}
			if (num == 5)
			{
				// In the five-argument form, the range (index, count) comes before the item,
				// unlike the shorter forms where the item is second.
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Spine.Event item3 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 4);
				System.Collections.Generic.IComparer<Spine.Event> comparer2 = (System.Collections.Generic.IComparer<Spine.Event>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<Spine.Event>>(L, 5);
				int num4 = obj3.BinarySearch(index, count, item3, comparer2);
				LuaInterface.LuaDLL.lua_pushinteger(L, num4);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.BinarySearch");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// With only the list given, the call uses releaseItems = true. A Lua caller must pass
			// false explicitly to get the other behaviour.
			if (num == 1)
			{
				Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				exposedList.Clear(true);
				return 0;
			}
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> exposedList2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				// luaL_checkboolean rejects a non-boolean second argument instead of treating it
				// by Lua truthiness.
				bool releaseItems = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				exposedList2.Clear(releaseItems);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.Clear");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
			// The bool result becomes a Lua boolean through lua_pushboolean.
			bool b = obj.Contains(item);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		try
		{
			// Accepted counts are 2 (array), 3 (array, arrayIndex) and 5 (index, array,
			// arrayIndex, count). Four arguments reach the error below.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				// CheckObjectArray converts index 2 into a Spine.Event[] that the list then copies
				// into.
				Spine.Event[] array = LuaInterface.ToLua.CheckObjectArray<Spine.Event>(L, 2);
				exposedList.CopyTo(array);
				return 0;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> exposedList2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event[] array2 = LuaInterface.ToLua.CheckObjectArray<Spine.Event>(L, 2);
				int arrayIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				exposedList2.CopyTo(array2, arrayIndex);
				return 0;
			}
			if (num == 5)
			{
				Spine.ExposedList<Spine.Event> exposedList3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				// The five-argument order puts the source index before the array, so stack
				// positions differ from the two shorter forms.
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Spine.Event[] array3 = LuaInterface.ToLua.CheckObjectArray<Spine.Event>(L, 3);
				int arrayIndex2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				exposedList3.CopyTo(index, array3, arrayIndex2, count);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.CopyTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// CheckDelegate converts index 2 into a Predicate<Spine.Event>, which the list then
			// invokes for items while evaluating Exists.
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			bool b = obj.Exists(match);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			// The match returned by Find goes back to Lua through PushObject, the same way every
			// other Spine.Event result in this class is returned.
			Spine.Event o = obj.Find(match);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			// FindAll yields a separate list object, which is pushed as a new Lua value; the
			// original list is not replaced.
			Spine.ExposedList<Spine.Event> exposedList2 = exposedList.FindAll(match);
			LuaInterface.ToLua.PushObject(L, exposedList2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		try
		{
			// Three forms are accepted: 2 arguments (match), 3 (startIndex, match) and 4
			// (startIndex, count, match). The predicate is always the last argument.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
				int num2 = obj.FindIndex(match);
				LuaInterface.LuaDLL.lua_pushinteger(L, num2);
				return 1;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				// startIndex is passed exactly as Lua gave it, after truncation, so scripts must
				// use the list's own index convention and not Lua's 1-based one.
				int startIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<Spine.Event> match2 = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 3);
				int num3 = obj2.FindIndex(startIndex, match2);
				LuaInterface.LuaDLL.lua_pushinteger(L, num3);
				return 1;
			}
			if (num == 4)
			{
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int startIndex2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<Spine.Event> match3 = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 4);
				int num4 = obj3.FindIndex(startIndex2, count, match3);
				LuaInterface.LuaDLL.lua_pushinteger(L, num4);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.FindIndex");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			Spine.Event o = exposedList.FindLast(match);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		try
		{
			// FindLastIndex uses the same argument shapes as FindIndex: predicate last, with an
			// optional startIndex and count in front of it.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
				int num2 = obj.FindLastIndex(match);
				LuaInterface.LuaDLL.lua_pushinteger(L, num2);
				return 1;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int startIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<Spine.Event> match2 = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 3);
				int num3 = obj2.FindLastIndex(startIndex, match2);
				LuaInterface.LuaDLL.lua_pushinteger(L, num3);
				return 1;
			}
			if (num == 4)
			{
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int startIndex2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<Spine.Event> match3 = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 4);
				int num4 = obj3.FindLastIndex(startIndex2, count, match3);
				LuaInterface.LuaDLL.lua_pushinteger(L, num4);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.FindLastIndex");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// The delegate built from index 2 is an Action, so any values it produces are ignored
			// and Lua receives nothing from this call.
			System.Action<Spine.Event> action = (System.Action<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Action<Spine.Event>>(L, 2);
			obj.ForEach(action);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// The enumerator is pushed with PushValue, not with PushObject as the other results in
			// this class are.
			Spine.ExposedList<Spine.Event>.Enumerator v = obj.GetEnumerator();
			LuaInterface.ToLua.PushValue(L, v);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{
		try
		{
			// Exactly three slots are required: list, index and count. Both numbers are truncated
			// to int and passed on unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The range comes back as its own list object, pushed to Lua like the FindAll result.
			Spine.ExposedList<Spine.Event> exposedList2 = exposedList.GetRange(index, count);
			LuaInterface.ToLua.PushObject(L, exposedList2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Accepted counts are 2 (item), 3 (item, index) and 4 (item, index, count). The item
			// always precedes the numeric bounds here, unlike BinarySearch's five-argument form.
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int num2 = obj.IndexOf(item);
				LuaInterface.LuaDLL.lua_pushinteger(L, num2);
				return 1;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item2 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int num3 = obj2.IndexOf(item2, index);
				LuaInterface.LuaDLL.lua_pushinteger(L, num3);
				return 1;
			}
			if (num == 4)
			{
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item3 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int index2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int num4 = obj3.IndexOf(item3, index2, count);
				LuaInterface.LuaDLL.lua_pushinteger(L, num4);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.IndexOf");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{
		try
		{
			// The index comes before the item, so a call such as list:Insert(0, e) puts the
			// position at stack index 2 and the event at index 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 3);
			obj.Insert(index, item);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{
		try
		{
			// InsertRange takes position then collection, with the collection checked as
			// IEnumerable<Spine.Event> in the same way AddRange checks it.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<Spine.Event> collection = (System.Collections.Generic.IEnumerable<Spine.Event>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<Spine.Event>>(L, 3);
			obj.InsertRange(index, collection);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// LastIndexOf accepts the same three argument shapes as IndexOf, with the item second
			// and the optional bounds after it.
			if (num == 2)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int num2 = obj.LastIndexOf(item);
				LuaInterface.LuaDLL.lua_pushinteger(L, num2);
				return 1;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item2 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int num3 = obj2.LastIndexOf(item2, index);
				LuaInterface.LuaDLL.lua_pushinteger(L, num3);
				return 1;
			}
			if (num == 4)
			{
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				Spine.Event item3 = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
				int index2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int num4 = obj3.LastIndexOf(item3, index2, count);
				LuaInterface.LuaDLL.lua_pushinteger(L, num4);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.LastIndexOf");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			Spine.Event item = (Spine.Event)LuaInterface.ToLua.CheckObject<Spine.Event>(L, 2);
			// The boolean from Remove is handed back, letting a script tell whether the item was
			// found and removed.
			bool b = obj.Remove(item);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			// RemoveAll's integer result is pushed to Lua unchanged.
			int num = obj.RemoveAll(match);
			LuaInterface.LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// The index is truncated to int and used directly, with no conversion from a Lua-style
			// position.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(index);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Pop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// Pop takes no arguments besides the list and returns the Spine.Event it yields to
			// Lua.
			Spine.Event item = exposedList.Pop();
			LuaInterface.ToLua.PushObject(L, item);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// RemoveRange receives index then count, both truncated from Lua numbers: 1.9 and 2.2
			// arrive as 1 and 2.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(index, count);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		try
		{
			// Only 1 argument (whole list) or 3 arguments (index, count) are accepted. Two
			// arguments fall through to the error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				obj.Reverse();
				return 0;
			}
			if (num == 3)
			{
				Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				exposedList.Reverse(index, count);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.Reverse");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				obj.Sort();
				return 0;
			}
			// The Comparison test runs before the IComparer test, so an argument that passes both
			// is treated as a Comparison. ToObject is used because CheckTypes has already checked
			// the type.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<Spine.Event>>(L, 2))
			{
				Spine.ExposedList<Spine.Event> obj2 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				System.Comparison<Spine.Event> comparison = (System.Comparison<Spine.Event>)LuaInterface.ToLua.ToObject(L, 2);
				obj2.Sort(comparison);
				return 0;
			}
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<Spine.Event>>(L, 2))
			{
				Spine.ExposedList<Spine.Event> obj3 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				System.Collections.Generic.IComparer<Spine.Event> itemComparer = (System.Collections.Generic.IComparer<Spine.Event>)LuaInterface.ToLua.ToObject(L, 2);
				obj3.Sort(itemComparer);
				return 0;
			}
			// The four-argument form takes index, count and an IComparer. It has no Comparison
			// variant, and its comparer goes through CheckObject, not the CheckTypes test above.
			if (num == 4)
			{
				Spine.ExposedList<Spine.Event> obj4 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<Spine.Event> comparer = (System.Collections.Generic.IComparer<Spine.Event>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<Spine.Event>>(L, 4);
				obj4.Sort(index, count, comparer);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.ExposedList<Spine.Event>.Sort");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// The array result goes through ToLua.Push for arrays rather than PushObject.
			Spine.Event[] array = exposedList.ToArray();
			LuaInterface.ToLua.Push(L, array);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			// TrimExcess needs only the list and pushes nothing back.
			obj.TrimExcess();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.ExposedList<Spine.Event> obj = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 1);
			System.Predicate<Spine.Event> match = (System.Predicate<Spine.Event>)LuaInterface.ToLua.CheckDelegate<System.Predicate<Spine.Event>>(L, 2);
			// The predicate's combined answer for the list comes back as a single Lua boolean.
			bool b = obj.TrueForAll(match);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Items(System.IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it to toluaL_exception.
		// Together with the message, this lets the error name a nil receiver when index 1 held
		// nil.
		object obj = null;
		try
		{
			// ToObject performs no type check. A nil receiver gives null, the cast passes, and
			// reading Items throws a NullReferenceException caught below. A non-list object makes
			// the cast throw InvalidCastException instead.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			Spine.Event[] array = exposedList.Items;
			// The Items array itself is handed to ToLua.Push, the same call ToArray uses.
			LuaInterface.ToLua.Push(L, array);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// The getter follows the same pattern as get_Items, so a nil receiver reaches the
			// catch with obj still null.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			int count = exposedList.Count;
			// Count is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, count);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// Capacity is read from the same untyped receiver and pushed as a Lua integer.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			int capacity = exposedList.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, capacity);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Items(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			// The new array comes from CheckObjectArray at index 2. This wrapper only assigns
			// Items and does not change Count or Capacity itself.
			Spine.Event[] items = LuaInterface.ToLua.CheckObjectArray<Spine.Event>(L, 2);
			exposedList.Items = items;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Count(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			// The new count is truncated from a Lua number, so 3.5 arrives as 3, and is assigned
			// with no range check here.
			int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			exposedList.Count = count;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.ExposedList<Spine.Event> exposedList = (Spine.ExposedList<Spine.Event>)obj;
			// The new capacity is truncated from a Lua number the same way before it is assigned.
			// Any resizing is left to the list's Capacity setter.
			int capacity = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			exposedList.Capacity = capacity;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}
}
