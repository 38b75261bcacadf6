/*
 * Exercises the ToLua runtime under the game's bindings: enum wraps and conversions, argument
 * checks in generated wraps, pushing and reading values on the raw Lua stack, and calling Lua
 * functions from C#. Each test starts a fresh engine and a state from GameLua.Start with an empty
 * chunk, and disposes the state afterwards. Tests that work on the stack directly go through
 * m_lua.L and pop or reset what they pushed.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class LuaRuntimeTests : IDisposable
{
    readonly LuaState m_lua;

    public LuaRuntimeTests()
    {
        EngineLoop.Reset();
        m_lua = GameLua.Start("");
    }

    public void Dispose()
    {
        m_lua.Dispose();
    }

    [Fact]
    public void EnumWrapValuesAndIntToEnumReachLua()
    {
        // IntToEnum(2) builds the same value as UILabel.Effect.Outline, so the boxed values
        // compare equal in Lua.
        m_lua.DoString(@"
            e = UILabel.Effect.Outline
            name = tostring(e)
            same = UILabel.Effect.IntToEnum(2) == e");

        Assert.Equal(UILabel.Effect.Outline, m_lua["e"]);
        Assert.Equal("Outline", m_lua["name"]);
        Assert.Equal(true, m_lua["same"]);
        IntPtr L = m_lua.L;
        // A plain Lua number is accepted where the enum is expected, and 1 converts to Shadow
        // through both the untyped and the generic check.
        LuaDLL.lua_pushnumber(L, 1);
        Assert.True(TypeChecker.CheckEnumType(typeof(UILabel.Effect), L, -1));
        Assert.Equal(UILabel.Effect.Shadow, ToLua.CheckObject(L, -1, typeof(UILabel.Effect)));
        Assert.Equal(UILabel.Effect.Shadow, StackTraits<UILabel.Effect>.Check(L, -1));
        LuaDLL.lua_pop(L, 1);
    }

    [Fact]
    public void ArgumentErrorsReachLuaWithTheWrapMessageAndPcallCatchesThem()
    {
        // Animation.New with only a name matches no constructor overload, and md5 given a table
        // fails its string check. Both raise Lua errors, which pcall turns into false plus the
        // message. The three-argument call succeeds, and its Duration comes back as a Lua number,
        // read as double.
        m_lua.DoString(@"
            ok1, err1 = pcall(Spine.Animation.New, 'run')
            ok2, err2 = pcall(LuaFramework.Util.md5, {})
            duration = Spine.Animation.New('run', nil, 1.5).Duration");

        Assert.Equal(false, m_lua["ok1"]);
        Assert.Contains("invalid arguments to ctor method: Spine.Animation.New", (string)m_lua["err1"]);
        Assert.Contains("LuaFramework.Util.md5: bad argument #1 (System.String expected, got table)", (string)m_lua["err2"]);
        Assert.Equal(1.5, m_lua["duration"]);
    }

    [Fact]
    public void ValuesRoundTripThroughTheLuaStack()
    {
        IntPtr L = m_lua.L;
        // top is saved so the settop at the end drops everything pushed here.
        int top = LuaDLL.lua_gettop(L);
        GameObject g = new GameObject("Pushed");
        ToLua.Push(L, g);
        ToLua.Push(L, g);
        Assert.Same(g, ToLua.CheckObject<GameObject>(L, -1));
        // Pushing the same GameObject twice gives the same userdata, so the object is not wrapped
        // again each time.
        Assert.Equal(LuaDLL.lua_touserdata(L, -1), LuaDLL.lua_touserdata(L, -2));

        string text = "héllo, 世界";
        ToLua.Push(L, text);
        Assert.Equal(text, ToLua.CheckString(L, -1));
        // lua_objlen counts bytes, so the non-ASCII text's length equals its UTF-8 byte count, not
        // its char count.
        Assert.Equal(System.Text.Encoding.UTF8.GetByteCount(text), (int)LuaDLL.lua_objlen(L, -1));

        ToLua.Push(L, new Vector3(1, 2, 3));
        Assert.Equal(new Vector3(1, 2, 3), StackTraits<Vector3>.Check(L, -1));

        string[] names = { "a", "b" };
        ToLua.Push(L, names);
        // A C# array goes in as userdata and comes back as the same instance.
        Assert.Same(names, ToLua.CheckObject(L, -1, typeof(string[])));

        m_lua.DoString("nums = {1.5, 2, 3} objs = {'x', 'y'}");
        LuaTable nums = m_lua.GetTable("nums");
        ToLua.Push(L, nums);
        // The table converts to float[] element by element, while LuaTable.ToArray keeps Lua
        // numbers as double, integers included.
        Assert.Equal(new[] { 1.5f, 2f, 3f }, ToLua.CheckNumberArray<float>(L, -1));
        Assert.Equal(new object[] { 1.5, 2.0, 3.0 }, nums.ToArray());
        // A table is not accepted as a string.
        Assert.False(TypeChecker.CheckTypes<string>(L, -1));
        LuaDLL.lua_settop(L, top);
    }

    [Fact]
    public void CSharpCallsIntoLuaAndLuaErrorsSurfaceAsLuaException()
    {
        m_lua.DoString(@"
            Game = { Check = function(a, b) return a + b > 3, 'sum', { k = 'v', [1] = 'one' } end }
            function Fail() error('boom') end");

        LuaFunction f = m_lua.GetFunction("Game.Check");
        // The calls run in this order: BeginPCall, the pushes, PCall, the Check reads in return
        // order, then EndPCall.
        f.BeginPCall();
        f.Push(1);
        f.Push(4);
        f.PCall();
        // 1 + 4 = 5 > 3, so the first result is true.
        Assert.True(f.CheckBoolean());
        Assert.Equal("sum", f.CheckString());
        Hashtable h = f.CheckLuaTable().ToDictTable().ToHashtable();
        f.EndPCall();
        Assert.Equal("v", h["k"]);
        // The Lua key [1] arrives in the Hashtable as the double 1.0.
        Assert.Equal("one", h[1.0]);
        // LazyCall returns all three results of Check; with 0 and 1 the sum is not above 3, but
        // the count is still three.
        Assert.Equal(3, f.LazyCall(0, 1).Length);
        // With false passed, a path that does not exist gives null.
        Assert.Null(m_lua.GetFunction("Game.Missing", false));

        LuaException e = Assert.Throws<LuaException>(() => m_lua.DoString("local x = nil; x.y = 1", "Broken"));
        // The chunk name given to DoString appears in the error's position prefix.
        Assert.Contains("[string \"Broken\"]:1:", e.Message);
        Assert.Contains("boom", Assert.Throws<LuaException>(() => m_lua.Call("Fail", true)).Message);
        // Both failures leave the stack empty, and the state still runs later chunks.
        Assert.Equal(0, LuaDLL.lua_gettop(m_lua.L));
        m_lua.DoString("after = 1");
        Assert.Equal(1.0, m_lua["after"]);
    }
}
