/*
 * Checks that DelegateFactory turns Lua functions into typed C# delegates that run the Lua code.
 * It also checks that delegates built from the same function compare equal and can be removed by
 * function or by delegate, that a delegate type with no registration throws, and that a generated
 * list wrap passes Lua functions through as callbacks. Each test gets a fresh engine and a Lua
 * state from GameLua.Start with a few script helpers. note appends to the Lua table log, which Log
 * joins with commas and reads back.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Spine;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class DelegateFactoryTests : IDisposable
{
	readonly LuaState m_lua;

	public DelegateFactoryTests()
	{
		EngineLoop.Reset();
		// desc returns b - a, which is positive when a < b, so List.Sort orders high to low;
		// picker.pick reads self.want, so it only works when the table is passed as self.
		m_lua = GameLua.Start(@"
			log = {}
			function note(s) log[#log + 1] = s end
			function desc(a, b) return b - a end
			function upper(label, s) return s:upper() end
			picker = { want = 'b' }
			function picker:pick(s) return s == self.want end");
	}

	public void Dispose()
	{
		m_lua.Dispose();
	}

	string Log()
	{
		m_lua.DoString("joined = table.concat(log, ',')");
		return (string)m_lua["joined"];
	}

	[Fact]
	public void CreatedDelegatesCallLuaWithAndWithoutSelf()
	{
		List<int> nums = new List<int> { 1, 3, 2 };
		nums.Sort((Comparison<int>)DelegateFactory.CreateDelegate(typeof(Comparison<int>), m_lua.GetFunction("desc")));
		Assert.Equal(new[] { 3, 2, 1 }, nums);

		// Passing the picker table makes it the self argument, so pick compares against want = 'b'
		// and Find returns the first match.
		Predicate<string> pick = (Predicate<string>)DelegateFactory.CreateDelegate(typeof(Predicate<string>), m_lua.GetFunction("picker.pick"), m_lua.GetTable("picker"));
		Assert.Equal("b", new List<string> { "a", "b", "c" }.Find(pick));

		PreprocessUILabel.TextPreprocessor pre = (PreprocessUILabel.TextPreprocessor)DelegateFactory.CreateDelegate(typeof(PreprocessUILabel.TextPreprocessor), m_lua.GetFunction("upper"));
		// upper ignores its label argument, so null is passed for it.
		Assert.Equal("RAW", pre(null, "raw"));
	}

	[Fact]
	public void SameFunctionGivesEqualDelegatesAndRemoveDelegateDropsIt()
	{
		LuaFunction note = m_lua.GetFunction("note");
		Action<string> a = (Action<string>)DelegateFactory.CreateDelegate(typeof(Action<string>), note);
		Action<string> b = (Action<string>)DelegateFactory.CreateDelegate(typeof(Action<string>), note);
		// Both delegates wrap the same LuaFunction and compare equal, which lets -= remove one by
		// giving the other.
		Assert.Equal(a, b);
		Action<string> ev = a;
		ev -= b;
		Assert.Null(ev);

		Action<string> mine = s => { };
		ev = mine + a;
		// RemoveDelegate matches by LuaFunction, so it drops the Lua-backed entry and leaves only
		// mine; calling ev then logs nothing.
		ev = (Action<string>)DelegateFactory.RemoveDelegate(ev, note);
		ev("x");
		Assert.Equal("", Log());
		Assert.Equal(mine, ev);

		LuaFunction note2 = m_lua.GetFunction("note");
		Action<string> c = (Action<string>)DelegateFactory.CreateDelegate(typeof(Action<string>), note2);
		// This overload matches by the delegate itself and removes c from the front of the chain.
		ev = (Action<string>)DelegateFactory.RemoveDelegate(c + mine, c);
		ev("y");
		Assert.Equal("", Log());
	}

	[Fact]
	public void UnregisteredTypeThrows()
	{
		// Func<string, int> has no registered entry, so creation fails with a LuaException.
		LuaException e = Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(Func<string, int>), m_lua.GetFunction("note")));
		Assert.Contains("not register", e.Message);
	}

	[Fact]
	public void LuaFunctionPassedThroughWrapIsCalledBackAndItsErrorReachesTheCaller()
	{
		Spine_ExposedList_Spine_EventWrap.Register(m_lua);
		ExposedList<Spine.Event> list = new ExposedList<Spine.Event>();
		list.Add(new Spine.Event(0, new EventData("step")));
		list.Add(new Spine.Event(0, new EventData("hit")));
		m_lua["list"] = list;
		// Exists calls the Lua predicate per event until one returns true. The error raised in the
		// ForEach callback travels back through the wrap into Lua, where pcall catches it as ok =
		// false with the message in err.
		m_lua.DoString(@"
			found = list:Exists(function(e) return tostring(e) == 'hit' end)
			ok, err = pcall(function() list:ForEach(function(e) error('boom') end) end)");
		Assert.Equal(true, m_lua["found"]);
		Assert.Equal(false, m_lua["ok"]);
		Assert.Contains("boom", (string)m_lua["err"]);
	}
}
