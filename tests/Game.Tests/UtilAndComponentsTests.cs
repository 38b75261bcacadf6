/*
 * Tests the Util helpers as Lua scripts call them, along with the Lua-driven MonoBehaviours:
 * LuaBaseBehaviour and its factory, LuaComponent with LBBManager and Bind, LuaRenderBehaviour, and
 * PanelManager. The constructor resets the engine and timers, starts a Lua state and defines one
 * handler per message name in h. Each handler logs its name to log and stores its argument in got.
 * hs lists the same handlers in BaseHandlers order, followed by the render names. Tests pass hs to
 * components, send Unity messages, run frames and compare the joined log. Handlers and
 * AssertReleasedOnce check that each component let go of the LuaFunction references it held.
 */
using System;
using System.IO;
using System.Linq;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[Collection("Engine")]
public class UtilAndComponentsTests : IDisposable
{
    static readonly string[] BaseHandlers = { "awake", "start", "enable", "disable", "destroy", "invisible", "visible", "clip", "enter", "exit" };
    /// <summary>
    /// The four render names follow the ten base ones, the same order hs uses, so unpack(hs) lines
    /// each handler up with its slot.
    /// </summary>
    static readonly string[] RenderHandlers = BaseHandlers.Concat(new[] { "renderimage", "prerender", "postrender", "precull" }).ToArray();

    readonly LuaState m_lua;

    public UtilAndComponentsTests()
    {
        EngineLoop.Reset();
        TallenorTimeMgr.RemoveAll();
        TallenorTimeMgr.Tick();
        // The loop fills h by name and hs by position, so unpack(hs, 1, 10) passes the ten base
        // handlers in BaseHandlers order.
        m_lua = GameLua.Start(@"
            Util = LuaFramework.Util
            log, got, h, hs = {}, {}, {}, {}
            for i, n in ipairs({ 'awake', 'start', 'enable', 'disable', 'destroy', 'invisible', 'visible', 'clip', 'enter', 'exit',
                                 'renderimage', 'prerender', 'postrender', 'precull' }) do
                h[n] = function(arg) log[#log + 1] = n; got[n] = arg end
                hs[i] = h[n]
            end");
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        m_lua.Dispose();
    }

    // The named Lua handlers; each call counts one more hold on the same LuaFunction.
    LuaFunction[] Handlers(string[] names)
    {
        return names.Select(n => m_lua.GetFunction("h." + n)).ToArray();
    }

    string Log()
    {
        // Entries are joined with spaces, so the log compares against message names in call order.
        m_lua.DoString("joined = table.concat(log, ' ')");
        return (string)m_lua["joined"];
    }

    // Frames with Main.Update's timer tick.
    static void Tick(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            EngineLoop.RunFrame();
            TallenorTimeMgr.Tick();
        }
    }

    // The component held one count of each function and released it once: the test's own count is left.
    static void AssertReleasedOnce(LuaFunction[] held)
    {
        Assert.All(held, f => Assert.True(f.IsAlive));
        foreach (LuaFunction f in held)
        {
            f.Dispose();
        }
        Assert.All(held, f => Assert.False(f.IsAlive));
    }

    [Fact]
    public void LuaScriptCallsUtilAndGetsItsResults()
    {
        GameObject ui = new GameObject("UI");
        GameObject button = new GameObject("Button");
        button.transform.SetParent(ui.transform);
        m_lua["button"] = button;
        m_lua["buttonTransform"] = button.transform;
        // Util.Int, Float and Long return Lua numbers, read back as double. GetPath lists names
        // from the root down, giving UI/Button. CallMethod finds Mod.Twice by name and returns its
        // results as an array, so Length is 1 and [0] is 42. htonl(1) turns bytes 00 00 00 01 into
        // 01 00 00 00, which is 16777216, and ntohl turns it back.
        m_lua.DoString(@"
            Mod = { Twice = function(x) return x * 2 end }
            hash = Util.md5('abc')
            i, f, l = Util.Int('42'), Util.Float(2.5), Util.Long(7)
            path = Util.GetPath(buttonTransform)
            twice = Util.CallMethod('Mod', 'Twice', 21)
            twiceCount, twiceFirst = twice.Length, twice[0]
            level = Util.GetEnumByName('UnityEngine.LogType', 'Error')
            net = Util.htonl(1)
            host = Util.ntohl(net)
            ends, notEnds = Util.EndWith('Start/Game.lua', '.lua'), Util.EndWith('Game.lua', '.txt')
            Util.AddClick(button, function(go) clicked = go end)
            ticks = 0
            timer = Util.AddTimer(100, 0, function() ticks = ticks + 1 end)
            first, second = Util.SendLocalNotificationWithRet(60, 'Clinic', 'Open'), Util.SendLocalNotificationWithRet(60, 'Clinic', 'Open')");

        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", m_lua["hash"]);
        Assert.Equal(42.0, m_lua["i"]);
        Assert.Equal(2.5, m_lua["f"]);
        Assert.Equal(7.0, m_lua["l"]);
        Assert.Equal("UI/Button", m_lua["path"]);
        Assert.Equal(1.0, m_lua["twiceCount"]);
        Assert.Equal(42.0, m_lua["twiceFirst"]);
        Assert.Equal(LogType.Error, m_lua["level"]);
        Assert.Equal(16777216.0, m_lua["net"]);
        Assert.Equal(1.0, m_lua["host"]);
        Assert.Equal(true, m_lua["ends"]);
        Assert.Equal(false, m_lua["notEnds"]);
        // Two notifications with the same arguments still return different values.
        Assert.NotEqual(m_lua["first"], m_lua["second"]);

        // AddClick's handler runs on the OnClick message and receives the button.
        button.SendMessage("OnClick");
        Assert.Same(button, m_lua["clicked"]);
        // The stack is taken when asked, so it lists the method that ran the Lua call.
        string StackOfNestedCall() { m_lua.DoString("stack = Util.GetStacksInfo()"); return (string)m_lua["stack"]; }
        Assert.Contains("StackOfNestedCall", StackOfNestedCall());

        // Util.AddTimer(100, 0) repeats, giving about ten calls over 30 ticks; the range allows
        // for frame timing.
        Tick(30);
        double ticks = (double)m_lua["ticks"];
        Assert.InRange(ticks, 9, 11);
        m_lua.DoString("Util.RemoveTimer(timer)");
        Tick(10);
        // After RemoveTimer, ten more ticks leave the count unchanged.
        Assert.Equal(ticks, m_lua["ticks"]);
    }

    [Fact]
    public void UtilHashesConvertsEachLuaValueKindAndSwapsByteOrder()
    {
        string file = Path.GetTempFileName();
        // The file holds the same bytes as the string 'abc', so md5file must match md5('abc').
        File.WriteAllText(file, "abc");
        m_lua["file"] = file;
        m_lua.DoString(@"
            upper, lower, hashed = Util.md5('ABC'), Util.md5('abc'), Util.md5file(file)
            ints = { Util.Int(3.7), Util.Int('12'), Util.Int(true), Util.Int(nil) }
            flt, lng = Util.Float('0.25'), Util.Long(2^40)");
        File.Delete(file);

        // Upper and lower case hash differently, so md5 does not fold case.
        Assert.Equal("902fbdd2b1df0c4f70b4a5d23525e932", m_lua["upper"]);
        Assert.Equal(m_lua["lower"], m_lua["hashed"]);
        // Int turns 3.7 into 4, parses '12', maps true to 1 and maps nil to 0.
        Assert.Equal(new object[] { 4.0, 12.0, 1.0, 0.0 }, m_lua.GetTable("ints").ToArray());
        Assert.Equal(0.25, m_lua["flt"]);
        // 2^40 = 1099511627776 is beyond 32 bits and comes through Long unchanged.
        Assert.Equal(1099511627776.0, m_lua["lng"]);

        // htonl reverses all four bytes, so 01 02 03 04 becomes 04 03 02 01; the short forms swap
        // two bytes.
        Assert.Equal(0x04030201, Util.htonl(0x01020304));
        Assert.Equal(0x01020304, Util.ntohl(0x04030201));
        Assert.Equal((short)0x0201, Util.htonl_short(0x0102));
        Assert.Equal((short)0x0102, Util.ntohl_short(0x0201));
        // -2 as 16 bits is 0xFFFE, which read unsigned is 65536 - 2 = 65534.
        Assert.Equal((ushort)65534, Util.ToUShort(-2));
    }

    [Fact]
    public void UtilTimersRunTheirTimesAndARemovedTimerNeverFires()
    {
        // Util.AddTimer(50, 1) fires once and (50, 3) fires three times, and both finish within 30
        // ticks. The timer removed right after being added never fires.
        m_lua.DoString(@"
            counts = { once = 0, thrice = 0, removed = 0 }
            Util.AddTimer(50, 1, function() counts.once = counts.once + 1 end)
            Util.AddTimer(50, 3, function() counts.thrice = counts.thrice + 1 end)
            Util.RemoveTimer(Util.AddTimer(50, 1, function() counts.removed = counts.removed + 1 end))");
        Tick(30);
        Assert.Equal(1.0, m_lua["counts.once"]);
        Assert.Equal(3.0, m_lua["counts.thrice"]);
        Assert.Equal(0.0, m_lua["counts.removed"]);
    }

    [Fact]
    public void LuaBaseComponentForwardsItsMessagesAndReleasesItsFunctionsOnDestroy()
    {
        m_lua["go"] = new GameObject("Door");
        LuaFunction[] held = Handlers(BaseHandlers);
        // unpack(hs, 1, 10) passes the ten base handlers, one per slot in BaseHandlers order.
        m_lua.DoString("lbb = LuaFramework.LBBFactory.AddLuaBaseComponent(go, 'Door', unpack(hs, 1, 10))");
        GameObject go = (GameObject)m_lua["go"];
        LuaBaseBehaviour lbb = (LuaBaseBehaviour)m_lua["lbb"];
        // The frame runs Start; Awake and OnEnable already ran when the component was added, which
        // gives the log order awake enable start.
        EngineLoop.RunFrame();
        Collider hand = new GameObject("Hand").AddComponent<BoxCollider>();
        go.SendMessage("OnBecameInvisible");
        go.SendMessage("OnBecameVisible");
        go.SendMessage("OnAnimationClipFinish", "open");
        go.SendMessage("OnTriggerEnter", hand);
        go.SendMessage("OnTriggerExit", hand);
        // Disabling before Destroy logs disable ahead of destroy, and the destroy itself happens
        // in the next frame.
        lbb.enabled = false;
        Object.Destroy(go);
        EngineLoop.RunFrame();

        Assert.Equal("awake enable start invisible visible clip enter exit disable destroy", Log());
        // The awake handler receives the GameObject, while clip and enter receive the message's
        // argument.
        Assert.Same(go, m_lua["got.awake"]);
        Assert.Equal("open", m_lua["got.clip"]);
        Assert.Same(hand, m_lua["got.enter"]);
        AssertReleasedOnce(held);
    }

    [Fact]
    public void FactoryHandsItsInfoToOneAwakeAndReplacesAComponentOfTheSameName()
    {
        GameObject go = new GameObject("Door");
        m_lua["go"] = go;
        // With a nil GameObject the factory returns nil. The arguments after the name fill the ten
        // handler slots, so h.awake takes the first, h.destroy the fifth, and the rest are nil.
        m_lua.DoString(@"
            Add = LuaFramework.LBBFactory.AddLuaBaseComponent
            none = Add(nil, 'Door', unpack({}, 1, 10))
            first = Add(go, 'Door', h.awake, nil, nil, nil, h.destroy, unpack({}, 1, 5))");
        // The staged info went to that component's Awake only; a plain AddComponent wakes without it.
        go.AddComponent<LuaBaseBehaviour>();
        // Adding again under the name 'Door' replaces the first component, which is destroyed.
        m_lua.DoString("second = Add(go, 'Door', h.awake, nil, nil, nil, h.destroy, unpack({}, 1, 5))");

        Assert.Null(m_lua["none"]);
        // The cast makes == use UnityEngine.Object's comparison, which is true for a destroyed
        // component whose C# object still exists.
        Assert.True((LuaBaseBehaviour)m_lua["first"] == null);
        Assert.Same(m_lua["second"], LBBFactory.GetLuaBaseComponent(go, "Door"));
        // The first one's release left the second's functions alive.
        Object.Destroy(go);
        EngineLoop.RunFrame();
        // The log shows the order: the first component's destroy ran before the second's awake,
        // and the second was destroyed with the GameObject.
        Assert.Equal("awake destroy awake destroy", Log());
    }

    [Fact]
    public void LuaComponentAsksLbbManagerOnAwakeAndBindRoutesItsMessages()
    {
        // OnLuaComponentAwake receives the component and its CompName, reads the loaded keys and
        // objects, and calls Bind, which routes the later messages to the handlers.
        m_lua.DoString(@"LBBManager = { OnLuaComponentAwake = function(comp, name)
            log[#log + 1] = 'manager ' .. name; got.comp = comp
            got.data = comp.keys.Length .. ' ' .. comp.keys[0] .. '=' .. comp.objects[0] .. ' ' .. comp.keys[1] .. '=' .. comp.objects[1]
                .. ' ' .. comp.keys[2] .. '=' .. comp.objects[2][0] .. ',' .. comp.objects[2][1]
            LuaFramework.LuaComponent.Bind(comp, name, unpack(hs, 1, 10))
        end }");
        GameObject go = new GameObject("Chest");
        // The GameObject starts inactive, so Awake waits until SetActive(true), after CompName and
        // the data are set.
        go.SetActive(false);
        LuaComponent comp = go.AddComponent<LuaComponent>();
        comp.CompName = "Chest";
        // Saved from the inspector's values and loaded again as Unity does, twice; the empty entry
        // is dropped and the list comes back as an array.
        comp.keys = new[] { "hp", "gone", "name", "ids" };
        comp.objects = new object[] { 5, null, "Chest", new System.Collections.Generic.List<int> { 1, 2 } };
        // Two round trips check that loading saved data and saving it again gives the same result.
        for (int i = 0; i < 2; i++)
        {
            comp.OnBeforeSerialize();
            comp.keys = null;
            comp.objects = null;
            comp.OnAfterDeserialize();
        }
        LuaFunction[] held = Handlers(BaseHandlers);
        go.SetActive(true);
        EngineLoop.RunFrame();
        go.SendMessage("OnBecameVisible");
        Object.Destroy(go);
        EngineLoop.RunFrame();

        // Bind ran inside the manager call, and the awake handler still logged right after it.
        Assert.Equal("manager Chest awake enable start visible disable destroy", Log());
        Assert.Same(comp, m_lua["got.comp"]);
        // With gone dropped, three entries remain: ids moves to index 2, and its list reads as an
        // array holding 1 and 2.
        Assert.Equal("3 hp=5 name=Chest ids=1,2", m_lua["got.data"]);
        AssertReleasedOnce(held);
    }

    [Fact]
    public void LuaRenderComponentForwardsCameraMessagesAndReleasesAllItsFunctions()
    {
        GameObject go = new GameObject("Camera");
        m_lua["go"] = go;
        LuaFunction[] held = Handlers(RenderHandlers);
        // unpack(hs) passes all fourteen handlers, with the four render ones after the base ten.
        m_lua.DoString("lrb = LuaFramework.LRBFactory.AddLuaRenderComponent(go, 'Blur', unpack(hs))");
        LuaRenderBehaviour lrb = (LuaRenderBehaviour)m_lua["lrb"];
        EngineLoop.RunFrame();
        go.SendMessage("OnPreCull");
        go.SendMessage("OnPreRender");
        go.SendMessage("OnPostRender");
        Assert.Equal("Blur", lrb.CompName);
        Object.Destroy(go);
        EngineLoop.RunFrame();

        // Camera messages log in the order they were sent; no render-image message is sent, so
        // renderimage never appears.
        Assert.Equal("awake enable start precull prerender postrender disable destroy", Log());
        AssertReleasedOnce(held);
    }

    [Fact]
    public void PanelManagerCreatesOnePanelUnderTheGuiCameraAndClosesIt()
    {
        AppFacade.Instance.AddManager<ResourceManager>(ManagerName.Resource);
        AppFacade.Instance.AddManager<ResourceManagerAsyn>(ManagerName.ResourceAsyn);
        AppFacade.Instance.AddManager<PanelManager>(ManagerName.Panel);
        GameObject guiCamera = new GameObject("GuiCamera");
        // The panel is placed under the object with the GuiCamera tag.
        guiCamera.tag = "GuiCamera";
        m_lua.DoString(@"
            MainPanel = { OnInit = function(go) log[#log + 1] = 'init'; got.init = go end }
            function created(go) log[#log + 1] = 'created'; got.panel = go end
            panels = LuaFramework.LuaHelper.GetPanelManager()
            panels:CreatePanel('Main', created)");
        // Nothing is attached until a frame has run.
        Assert.Equal(0, guiCamera.transform.childCount);
        EngineLoop.RunFrame();
        Transform panel = guiCamera.transform.Find("MainPanel");
        Assert.NotNull(panel.GetComponent<LuaBehaviour>());
        Assert.Same(panel.gameObject, m_lua["got.panel"]);
        // The panel's GameObject reaches both MainPanel.OnInit and the created callback, and the
        // log shows OnInit first.
        Assert.Same(panel.gameObject, m_lua["got.init"]);

        m_lua.DoString("panels:CreatePanel('Main', created)");
        EngineLoop.RunFrame();
        // A second request for an open panel adds no child and calls neither callback.
        Assert.Equal(1, guiCamera.transform.childCount);
        Assert.Equal("init created", Log());

        // In the pcall, panels counts as argument #1, so the table is reported as bad argument #2.
        m_lua.DoString("panels:ClosePanel('Main') ok, err = pcall(panels.ClosePanel, panels, {})");
        EngineLoop.RunFrame();
        Assert.Equal(0, guiCamera.transform.childCount);
        Assert.Contains("LuaFramework.PanelManager.ClosePanel: bad argument #2", (string)m_lua["err"]);
        // The sync form loads and calls back at once.
        m_lua.DoString("panels:CreatePanel('Main', created, false)");
        Assert.Equal("init created init created", Log());
    }
}
