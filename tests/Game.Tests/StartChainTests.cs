/*
 * Runs the game's start chain end to end against a temporary package. The chain extracts lua.zip
 * and the file lists into the data folder, uses the version files to decide whether to extract
 * again, applies downloaded files, starts the Lua state and calls the entry script's
 * ResourceManagerAsyn.Initialize. The constructor points the streaming-assets, persistent-data and
 * data paths into a per-test temporary root and hooks the log. Dispose restores the saved paths,
 * unhooks the log and deletes the folder. Pack writes the package, RunUntil drives frames until a
 * condition holds, and Lua and Start read and wait for the current state through LuaHelper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class StartChainTests : IDisposable
{
    /// <summary>
    /// A new GUID for each test instance keeps each test's files apart.
    /// </summary>
    readonly string m_root = Path.Combine(Path.GetTempPath(), "startchain-" + Guid.NewGuid().ToString("N"));
    readonly string m_package;
    /// <summary>
    /// These are taken when the field initialises, before the constructor changes the paths, so
    /// Dispose can put them back.
    /// </summary>
    readonly string[] m_saved = { Application.streamingAssetsPath, Application.persistentDataPath, Application.dataPath };
    readonly List<string> m_logs = new List<string>();

    public StartChainTests()
    {
        EngineLoop.Reset();
        // Timers left from an earlier test are removed before this one schedules any.
        TallenorTimeMgr.RemoveAll();
        TallenorTimeMgr.Tick();
        m_package = m_root + "/package";
        Directory.CreateDirectory(m_root);
        Application.streamingAssetsPath = m_package;
        Application.persistentDataPath = m_root + "/data";
        Application.dataPath = m_root + "/data/Assets";
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        EngineLoop.Reset();
        Application.streamingAssetsPath = m_saved[0];
        Application.persistentDataPath = m_saved[1];
        Application.dataPath = m_saved[2];
        Directory.Delete(m_root, true);
    }

    void OnLog(string condition, string stackTrace, LogType type)
    {
        // Entries are stored as log type, then message, which is why checks look for prefixes such
        // as "Log ", "Error " and "Exception".
        m_logs.Add(type + " " + condition);
    }

    // An entry script that leaves its marker and counts ResourceManagerAsyn.Initialize.
    static string Entry(int marker)
    {
        // Each start that runs this script adds one to initialized, so a value of 1 means
        // Initialize ran once in that state.
        return "marker = " + marker + "\nResourceManagerAsyn = { Initialize = function() initialized = (initialized or 0) + 1 end }\n";
    }

    // The package the start reads: lua.zip holding Start/Game.lua, files.txt and versionFile.txt.
    void Pack(string gameLua, string version)
    {
        string src = m_root + "/src";
        Directory.CreateDirectory(src + "/Start");
        Directory.CreateDirectory(m_package);
        File.WriteAllText(src + "/Start/Game.lua", gameLua);
        // The old zip is deleted first because ZipFile.CreateFromDirectory throws if the target
        // file already exists.
        File.Delete(m_package + "/lua.zip");
        ZipFile.CreateFromDirectory(src, m_package + "/lua.zip");
        // Each files.txt line holds the path, the md5 of the content and the length, separated by
        // |.
        File.WriteAllText(m_package + "/files.txt", "lua/Start/Game.lua|" + Util.md5(gameLua) + "|" + gameLua.Length + "\n");
        File.WriteAllText(m_package + "/versionFile.txt", version + "\n");
    }

    // Frames as the player runs them; file reads (WWW) finish on a background task meanwhile.
    static bool RunUntil(Func<bool> done, int cap = 3000)
    {
        // The cap of 3000 frames bounds a wait that never comes true, and the 2 ms sleep gives the
        // background reads time between frames.
        for (int i = 0; i < cap && !done(); i++)
        {
            EngineLoop.RunFrame();
            Thread.Sleep(2);
        }
        // done is checked once more, so the result reflects the final state even when the cap was
        // reached.
        return done();
    }

    static object Lua(string name)
    {
        LuaManager lua = LuaHelper.GetLuaManager();
        // Returns null while no manager or Lua state exists yet, so conditions can poll before the
        // start chain has built them.
        return lua == null || lua.GetLuaState() == null ? null : lua.GetLuaState()[name];
    }

    // GameManager.StartUp, then frames until a new Lua state has run the entry script and Initialize.
    static void Start(GameManager game)
    {
        // Restarting reuses the manager, so waiting for initialized alone could see the previous
        // state's value; the wait also requires a state other than this one.
        LuaState before = LuaHelper.GetLuaManager().GetLuaState();
        game.StartUp();
        Assert.True(RunUntil(() => LuaHelper.GetLuaManager().GetLuaState() != before && Lua("initialized") != null));
    }

    [Fact]
    public void PlayerBootRunsTheStartChainIntoTheLuaEntryScript()
    {
        Pack(Entry(1), "1.0.0");
        Program.BuildBootScene();
        Assert.True(RunUntil(() => Lua("initialized") != null));

        // Lua numbers arrive as double, so the marker 1 reads back as 1.0.
        Assert.Equal(1.0, Lua("marker"));
        Assert.Equal(1.0, Lua("initialized"));
        Assert.NotNull(GameObject.Find("GlobalGenerator").GetComponent<AppView>());
        string[] names = { ManagerName.Lua, ManagerName.Sound, ManagerName.Timer, ManagerName.Network, ManagerName.Thread, ManagerName.ObjectPool,
            ManagerName.Download, ManagerName.Game, ManagerName.RendererDepth, ManagerName.UnityAds, ManagerName.PlayFab,
            ManagerName.Resource, ManagerName.ResourceAsyn, ManagerName.Panel };
        // Each manager named here must be registered with AppFacade once boot has finished.
        Assert.All(names, n => Assert.NotNull(AppFacade.Instance.GetManager<Component>(n)));
        string data = Util.DataPath;
        // Util.DataPath lies under persistentDataPath, which the constructor pointed at the
        // temporary data folder.
        Assert.Equal(m_root + "/data/luaframework/", data);
        Assert.Equal(Entry(1), File.ReadAllText(data + "lua/Start/Game.lua"));
        Assert.Equal(File.ReadAllText(m_package + "/files.txt"), File.ReadAllText(data + "lua_files.txt"));
        Assert.Equal("1.0.0", File.ReadAllText(data + "versionFile.txt").Trim());
        Assert.Equal("1.0.0", File.ReadAllText(data + "installVersionFile.txt").Trim());
        // The zip is read from the package and does not stay in the data folder.
        Assert.False(File.Exists(data + "lua.zip"));
        Assert.Contains(m_logs, l => l.StartsWith("Log LuaManager: Lua started"));

        // LogMgr writes its queue out when the application quits.
        Application.Quit();
        // Assert.Single requires exactly one log file to have been written.
        string log = File.ReadAllText(Assert.Single(Directory.GetFiles(m_root + "/data/log")));
        Assert.Contains("AddManager: GameManager", log);
        Assert.Contains("LuaManager: Lua started", log);
    }

    [Fact]
    public void ExtractionIsRedoneOnlyForANewPackageVersionAndDownloadsApplyOnce()
    {
        Pack(Entry(1), "1.0.0");
        AppFacade.Instance.AddManager<LuaManager>(ManagerName.Lua);
        GameManager game = AppFacade.Instance.AddManager<GameManager>(ManagerName.Game);
        string data = Util.DataPath;
        Start(game);
        Assert.Equal(1.0, Lua("marker"));
        // Only ExtractResource or a download writes files.txt; until then every start extracts again.
        Assert.False(game.HasExtracted());
        // HasExtracted turns true as soon as files.txt exists in the data folder.
        File.Copy(m_package + "/files.txt", data + "files.txt");
        Assert.True(game.HasExtracted());

        // Same version: the extracted scripts stay, and download/ is copied over them before Lua starts.
        Pack(Entry(2), "1.0.0");
        Directory.CreateDirectory(data + "download/lua/Start");
        File.WriteAllText(data + "download/lua/Start/Game.lua", Entry(3));
        Start(game);
        // Marker 3 shows the downloaded script replaced the extracted one rather than the repacked
        // Entry(2). The download folder is removed once applied, so it is used only once.
        Assert.Equal(3.0, Lua("marker"));
        Assert.False(Directory.Exists(data + "download"));

        // An unreadable package version is logged and the game starts with what is there.
        File.Delete(m_package + "/versionFile.txt");
        Start(game);
        // The marker stays at 3, so nothing was extracted again.
        Assert.Equal(3.0, Lua("marker"));
        Assert.Contains(m_logs, l => l.StartsWith("Error versionFile.txt is broken"));

        // A new version deletes the data folder and extracts the package again.
        Pack(Entry(2), "1.0.1");
        Start(game);
        Assert.Equal(2.0, Lua("marker"));
        // The earlier files.txt went with the deleted data folder, and this start does not write
        // it back.
        Assert.False(File.Exists(data + "files.txt"));
        // installVersionFile.txt now records the package version that was extracted.
        Assert.Equal("1.0.1", File.ReadAllText(data + "installVersionFile.txt").Trim());
    }

    [Fact]
    public void ExtractResourceCopiesTheFileListThenCallsItsLuaCallbackOnce()
    {
        Pack(Entry(1), "1.0.0");
        AppFacade.Instance.AddManager<GameManager>(ManagerName.Game);
        // A separate Lua state is started here, and the using block disposes it at the end.
        using (LuaState lua = GameLua.Start("calls = 0 function done() calls = calls + 1 end"))
        {
            LuaFunction done = lua.GetFunction("done");
            // ExtractResource works across later frames and calls done once the file list has been
            // copied.
            lua.DoString("game = LuaFramework.LuaHelper.GetGameManager() game:ExtractResource(done)");
            Assert.True(RunUntil(() => 1.0.Equals(lua["calls"])));
            // Five more frames confirm the callback does not run a second time.
            EngineLoop.RunFrames(5);
            Assert.Equal(1.0, lua["calls"]);
            // The game released its hold once: the test's own is the last.
            done.Dispose();
            Assert.False(done.IsAlive);
            Assert.Equal(File.ReadAllText(m_package + "/files.txt"), File.ReadAllText(Util.DataPath + "files.txt"));
            // The temporary list is gone once files.txt has been written.
            Assert.False(File.Exists(Util.DataPath + "tmp_files.txt"));

            // Once everything is extracted the callback runs at once.
            Directory.CreateDirectory(Util.DataPath + "lua");
            File.WriteAllText(Util.DataPath + "installVersionFile.txt", "1.0.0");
            lua.DoString("game:ExtractResource(done)");
            // No frames run between the call and the check, so the count must already be 2.
            Assert.Equal(2.0, lua["calls"]);
        }
    }

    [Fact]
    public void ALuaErrorIsLoggedAndFramesGoOnWithMainUpdateFiringTimers()
    {
        Pack("error('entry failed')", "1.0.0");
        Program.BuildBootScene();
        // The entry script's error is logged, and frames keep running.
        Assert.True(RunUntil(() => m_logs.Exists(l => l.Contains("entry failed"))));
        Assert.Contains(m_logs, l => l.StartsWith("Exception") && l.Contains("entry failed"));
        LuaManager lua = LuaHelper.GetLuaManager();
        // CallFunction rethrows a Lua error as LuaException, and on success returns the Lua
        // results as an object array.
        Assert.Contains("direct", Assert.Throws<LuaException>(() => lua.CallFunction("error", "direct")).Message);
        Assert.Equal("5", lua.CallFunction("tostring", 5)[0]);

        int once = 0, every = 0;
        // With TallenorTimeMgr's arguments, (100, 0) fires once and (0, 100) repeats about ten
        // times over 30 frames; the range allows for frame timing. The test never ticks the timers
        // itself, so they fire from the frames the boot scene runs.
        TallenorTimeMgr.AddTimer(100, 0, () => once++);
        uint id = TallenorTimeMgr.AddTimer(0, 100, () => every++);
        EngineLoop.RunFrames(30);
        Assert.Equal(1, once);
        Assert.InRange(every, 9, 11);
        TallenorTimeMgr.DelTimer(id);
        int seen = every;
        // After DelTimer, ten more frames add no calls.
        EngineLoop.RunFrames(10);
        Assert.Equal(seen, every);
        // The Lua error did not ask the loop to quit.
        Assert.False(EngineLoop.QuitRequested);
    }
}
