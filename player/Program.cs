// Plays Unity's part: builds the boot scene that the code looks objects up in, then runs frames.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        Application.streamingAssetsPath = Path.GetFullPath(Setting(args, "--package", "GAME_STREAMING_ASSETS", Path.Combine(AppContext.BaseDirectory, "StreamingAssets")));
        Application.persistentDataPath = Path.GetFullPath(Setting(args, "--data", "GAME_PERSISTENT_DATA", "gamedata"));
        // On desktop LogMgr writes beside the data folder: <data>/log/.
        Application.dataPath = Application.persistentDataPath + "/Assets";
        int frames = int.Parse(Setting(args, "--frames", "GAME_FRAMES", "300"));

        RegisterAssets();
        BuildBootScene();
        for (int i = 0; i < frames && !EngineLoop.QuitRequested; i++)
        {
            EngineLoop.RunFrame();
            // Frames take real time, as on a device, so file and HTTP reads can finish.
            System.Threading.Thread.Sleep((int)(EngineLoop.FrameTime * 1000));
        }
        if (!EngineLoop.QuitRequested)
        {
            Application.Quit();
        }
        return 0;
    }

    /// <summary>
    /// The objects the start chain finds by name or tag, then the object carrying LuaFramework.Main.
    /// </summary>
    public static GameObject BuildBootScene()
    {
        new GameObject("GlobalGenerator");
        new GameObject("AlwaysInMemory");
        GameObject mainCamera = new GameObject("MainCamera");
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();
        GameObject gui = new GameObject("GUI");
        GameObject guiCamera = new GameObject("GuiCamera");
        guiCamera.tag = "GuiCamera";
        guiCamera.transform.SetParent(gui.transform);
        guiCamera.AddComponent<Camera>();

        GameObject main = new GameObject("Main");
        main.AddComponent<LuaFramework.Main>();
        return main;
    }

    /// <summary>
    /// The Resources assets whose layout the code requires: the scene item with the children
    /// SceneItem.Awake finds, and the grid line with its LineRenderer and material.
    /// </summary>
    public static void RegisterAssets()
    {
        GameObject item = new GameObject("Item");
        foreach (string part in new[] { "EnterGrid", "Grid", "Model", "Coord" })
        {
            new GameObject(part).transform.SetParent(item.transform);
        }
        Resources.Register("CustomModels/Item/Item", item);
        GameObject line = new GameObject("line");
        line.AddComponent<LineRenderer>().sharedMaterial = new Material((Shader)null);
        Resources.Register("CustomModels/Grid/line", line);
    }

    static string Setting(string[] args, string option, string env, string fallback)
    {
        int i = Array.IndexOf(args, option);
        if (i >= 0 && i + 1 < args.Length)
        {
            return args[i + 1];
        }
        return Environment.GetEnvironmentVariable(env) ?? fallback;
    }
}
