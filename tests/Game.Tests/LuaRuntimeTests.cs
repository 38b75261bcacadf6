using System;
using System.Collections;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace LrtSample
{
    public class Part
    {
        public int weight = 3;
    }

    public class Gadget : Part
    {
        public string label = "g";
        public readonly string serial = "S-1";

        public int Add(int a, int b)
        {
            return a + b;
        }
    }
}

[Collection("Engine")]
public class LuaRuntimeTests : IDisposable
{
    readonly LuaState m_lua;

    public LuaRuntimeTests()
    {
        EngineLoop.Reset();
        m_lua = new LuaState();
        m_lua.Start();
    }

    public void Dispose()
    {
        m_lua.Dispose();
    }

    // Callbacks in the wraps' own style.
    static int Weight(IntPtr L) { LuaDLL.lua_pushinteger(L, ((LrtSample.Part)ToLua.ToObject(L, 1)).weight); return 1; }
    static int SetWeight(IntPtr L) { ((LrtSample.Part)ToLua.ToObject(L, 1)).weight = (int)LuaDLL.luaL_checknumber(L, 2); return 0; }
    static int Label(IntPtr L) { LuaDLL.lua_pushstring(L, ((LrtSample.Gadget)ToLua.ToObject(L, 1)).label); return 1; }
    static int SetLabel(IntPtr L) { ((LrtSample.Gadget)ToLua.ToObject(L, 1)).label = ToLua.CheckString(L, 2); return 0; }
    static int Serial(IntPtr L) { LuaDLL.lua_pushstring(L, ((LrtSample.Gadget)ToLua.ToObject(L, 1)).serial); return 1; }
    static int New(IntPtr L) { ToLua.PushObject(L, new LrtSample.Gadget()); return 1; }
    static int Twice(IntPtr L) { LuaDLL.lua_pushnumber(L, 2 * LuaDLL.luaL_checknumber(L, 1)); return 1; }

    static int Add(IntPtr L)
    {
        try
        {
            if (LuaDLL.lua_gettop(L) == 3 && TypeChecker.CheckTypes<LrtSample.Gadget, int, int>(L, 1))
            {
                LrtSample.Gadget obj = (LrtSample.Gadget)ToLua.CheckObject<LrtSample.Gadget>(L, 1);
                LuaDLL.lua_pushinteger(L, obj.Add((int)LuaDLL.luaL_checknumber(L, 2), (int)LuaDLL.luaL_checknumber(L, 3)));
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: LrtSample.Gadget.Add");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    void RegisterSample()
    {
        m_lua.BeginClass(typeof(LrtSample.Part), typeof(object));
        m_lua.RegVar("weight", Weight, SetWeight);
        m_lua.EndClass();
        m_lua.BeginClass(typeof(LrtSample.Gadget), typeof(LrtSample.Part));
        m_lua.RegFunction("New", New);
        m_lua.RegFunction("Add", Add);
        m_lua.RegVar("label", Label, SetLabel);
        m_lua.RegVar("serial", Serial, null);
        m_lua.EndClass();
        m_lua.BeginStaticLibs("GadgetLib");
        m_lua.RegFunction("Twice", Twice);
        m_lua.EndStaticLibs();
    }

    [Fact]
    public void RegisteredClassesReachFunctionsFieldsBasesAndStaticLibs()
    {
        RegisterSample();
        m_lua.DoString(@"
            local g = LrtSample.Gadget.New()
            sum = g:Add(2, 3)
            g.label = 'renamed'
            label, serial = g.label, g.serial
            g.weight = 9
            weight = g.weight
            twice = GadgetLib.Twice(21)
            roOk, roErr = pcall(function() g.serial = 'x' end)
            gadget = g");

        Assert.Equal(5.0, m_lua["sum"]);
        Assert.Equal("renamed", m_lua["label"]);
        Assert.Equal("S-1", m_lua["serial"]);
        Assert.Equal(9.0, m_lua["weight"]);
        Assert.Equal(42.0, m_lua["twice"]);
        Assert.Equal(false, m_lua["roOk"]);
        Assert.Contains("serial is read-only", (string)m_lua["roErr"]);
        LrtSample.Gadget g = (LrtSample.Gadget)m_lua["gadget"];
        Assert.Equal(9, g.weight);
        Assert.Equal("S-1", g.serial);
    }

    [Fact]
    public void EnumWrapValuesAndIntToEnumReachLua()
    {
        UILabel_EffectWrap.Register(m_lua);
        m_lua.DoString(@"
            e = UILabel.Effect.Outline
            name = tostring(e)
            same = UILabel.Effect.IntToEnum(2) == e");

        Assert.Equal(UILabel.Effect.Outline, m_lua["e"]);
        Assert.Equal("Outline", m_lua["name"]);
        Assert.Equal(true, m_lua["same"]);
        IntPtr L = m_lua.L;
        LuaDLL.lua_pushnumber(L, 1);
        Assert.True(TypeChecker.CheckEnumType(typeof(UILabel.Effect), L, -1));
        Assert.Equal(UILabel.Effect.Shadow, ToLua.CheckObject(L, -1, typeof(UILabel.Effect)));
        Assert.Equal(UILabel.Effect.Shadow, StackTraits<UILabel.Effect>.Check(L, -1));
        LuaDLL.lua_pop(L, 1);
    }

    [Fact]
    public void ArgumentErrorsReachLuaWithTheWrapMessageAndPcallCatchesThem()
    {
        RegisterSample();
        Spine_AnimationWrap.Register(m_lua);
        m_lua.DoString(@"
            ok1, err1 = pcall(Spine.Animation.New, 'run')
            local g = LrtSample.Gadget.New()
            ok2, err2 = pcall(g.Add, g, 'two', 3)
            ok3, err3 = pcall(GadgetLib.Twice, {})
            duration = Spine.Animation.New('run', nil, 1.5).Duration");

        Assert.Equal(false, m_lua["ok1"]);
        Assert.Contains("invalid arguments to ctor method: Spine.Animation.New", (string)m_lua["err1"]);
        Assert.Contains("invalid arguments to method: LrtSample.Gadget.Add", (string)m_lua["err2"]);
        Assert.Contains("number expected, got table", (string)m_lua["err3"]);
        Assert.Equal(1.5, m_lua["duration"]);
    }

    [Fact]
    public void ValuesRoundTripThroughTheLuaStack()
    {
        IntPtr L = m_lua.L;
        int top = LuaDLL.lua_gettop(L);
        LrtSample.Gadget g = new LrtSample.Gadget();
        ToLua.Push(L, g);
        ToLua.Push(L, g);
        Assert.Same(g, ToLua.CheckObject<LrtSample.Gadget>(L, -1));
        Assert.Equal(LuaDLL.lua_touserdata(L, -1), LuaDLL.lua_touserdata(L, -2));

        string text = "héllo, 世界";
        ToLua.Push(L, text);
        Assert.Equal(text, ToLua.CheckString(L, -1));
        Assert.Equal(System.Text.Encoding.UTF8.GetByteCount(text), (int)LuaDLL.lua_objlen(L, -1));

        ToLua.Push(L, new Vector3(1, 2, 3));
        Assert.Equal(new Vector3(1, 2, 3), StackTraits<Vector3>.Check(L, -1));

        string[] names = { "a", "b" };
        ToLua.Push(L, names);
        Assert.Same(names, ToLua.CheckObject(L, -1, typeof(string[])));

        m_lua.DoString("nums = {1.5, 2, 3} objs = {'x', 'y'}");
        LuaTable nums = m_lua.GetTable("nums");
        ToLua.Push(L, nums);
        Assert.Equal(new[] { 1.5f, 2f, 3f }, ToLua.CheckNumberArray<float>(L, -1));
        Assert.Equal(new object[] { 1.5, 2.0, 3.0 }, nums.ToArray());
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
        f.BeginPCall();
        f.Push(1);
        f.Push(4);
        f.PCall();
        Assert.True(f.CheckBoolean());
        Assert.Equal("sum", f.CheckString());
        Hashtable h = f.CheckLuaTable().ToDictTable().ToHashtable();
        f.EndPCall();
        Assert.Equal("v", h["k"]);
        Assert.Equal("one", h[1.0]);
        Assert.Equal(3, f.LazyCall(0, 1).Length);
        Assert.Null(m_lua.GetFunction("Game.Missing", false));

        LuaException e = Assert.Throws<LuaException>(() => m_lua.DoString("local x = nil; x.y = 1", "Broken"));
        Assert.Contains("[string \"Broken\"]:1:", e.Message);
        Assert.Contains("boom", Assert.Throws<LuaException>(() => m_lua.Call("Fail", true)).Message);
        Assert.Equal(0, LuaDLL.lua_gettop(m_lua.L));
        m_lua.DoString("after = 1");
        Assert.Equal(1.0, m_lua["after"]);
    }
}
