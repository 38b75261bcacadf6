using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[Collection("Engine")]
public class EngineCoreTests
{
    public EngineCoreTests()
    {
        EngineLoop.Reset();
    }

    class Recorder : MonoBehaviour
    {
        public static List<string> Log = new List<string>();
        public Recorder other;
        void Awake() { Log.Add("Awake"); }
        void OnEnable() { Log.Add("OnEnable"); }
        void Start() { Log.Add("Start " + Time.frameCount); }
        void Update() { Log.Add("Update " + Time.frameCount); if (name == "bad") throw new InvalidOperationException("boom"); }
        void LateUpdate() { Log.Add("LateUpdate"); }
        void OnDisable() { Log.Add("OnDisable"); }
        void OnDestroy() { Log.Add("OnDestroy"); }

        public IEnumerator Waits(WWW file, WWW http)
        {
            yield return null;
            Log.Add("null " + Time.frameCount);
            yield return 0;
            Log.Add("0 " + Time.frameCount);
            yield return new WaitForSeconds(0.09f);
            Log.Add("seconds " + Time.frameCount);
            yield return new WaitForEndOfFrame();
            Log.Add("endOfFrame " + Time.frameCount);
            yield return Nested();
            Log.Add("after nested " + Time.frameCount);
            yield return file;
            yield return http;
            Log.Add("www " + file.isDone + " " + http.isDone);
        }

        IEnumerator Nested()
        {
            Log.Add("nested " + Time.frameCount);
            yield return null;
        }
    }

    static void Serve(IAsyncResult ar)
    {
        var server = (HttpListener)ar.AsyncState;
        try
        {
            HttpListenerContext ctx = server.EndGetContext(ar);
            server.BeginGetContext(Serve, server);
            ctx.Response.StatusCode = ctx.Request.Url.AbsolutePath == "/files.txt" ? 200 : 404;
            byte[] body = Encoding.UTF8.GetBytes("a|md5|3");
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
        catch (Exception)
        {
        }
    }

    [Fact]
    public void CoroutineWaitsFollowUnityFrames()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "v1.2");
        using var server = new HttpListener();
        int port = 23000 + Environment.ProcessId % 2000;
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        server.BeginGetContext(Serve, server);
        Recorder.Log.Clear();
        Recorder r = new GameObject("r").AddComponent<Recorder>();
        WWW fileWww = new WWW("file://" + file), http = new WWW("http://127.0.0.1:" + port + "/files.txt");
        r.StartCoroutine(r.Waits(fileWww, http));
        Recorder.Log.Clear();

        for (int i = 0; i < 2000 && !Recorder.Log.Exists(s => s.StartsWith("www")); i++)
        {
            EngineLoop.RunFrame();
            Thread.Sleep(5);
        }

        List<string> waits = Recorder.Log.FindAll(s => !s.StartsWith("Update") && !s.StartsWith("LateUpdate") && !s.StartsWith("Start"));
        Assert.Equal(new[] { "null 1", "0 2", "seconds 5", "endOfFrame 5", "nested 5", "after nested 6", "www True True" }, waits);
        Assert.Equal("v1.2", fileWww.text);
        Assert.Null(fileWww.error);
        Assert.Equal("a|md5|3", http.text);
        WWW missing = new WWW("http://127.0.0.1:" + port + "/none.txt"), noFile = new WWW(file + ".none");
        while (!missing.isDone || !noFile.isDone)
            Thread.Sleep(5);
        Assert.StartsWith("404", missing.error);
        Assert.NotNull(noFile.error);
    }

    [Fact]
    public void MessagesFollowUnityOrderAndDestroyIsDeferred()
    {
        Recorder.Log.Clear();
        var logged = new List<string>();
        Application.LogCallback cb = (c, s, t) => logged.Add(t + " " + c);
        Application.logMessageReceived += cb;
        GameObject go = new GameObject("r");
        Recorder r = go.AddComponent<Recorder>();
        Assert.Equal(new[] { "Awake", "OnEnable" }, Recorder.Log);
        GameObject bad = new GameObject("bad");
        bad.AddComponent<Recorder>();
        EngineLoop.RunFrame();
        Application.logMessageReceived -= cb;

        Assert.Equal(new[] { "Awake", "OnEnable", "Awake", "OnEnable", "Start 1", "Start 1", "Update 1", "Update 1", "LateUpdate", "LateUpdate" }, Recorder.Log);
        Assert.Contains("Exception InvalidOperationException: boom", logged);
        Object.DestroyImmediate(bad);
        Recorder.Log.Clear();
        go.SetActive(false);
        EngineLoop.RunFrame();
        go.SetActive(true);
        Object.Destroy(go);
        Assert.True(go != null && r);
        EngineLoop.RunFrame();
        Assert.Equal(new[] { "OnDisable", "OnEnable", "Update 3", "LateUpdate", "OnDisable", "OnDestroy" }, Recorder.Log);
        Assert.True(go == null && !r && r.Equals(null));
        Assert.Null(GameObject.Find("r"));
    }

    [Fact]
    public void InstantiateCopiesHierarchyAndPointsInnerReferencesAtCopies()
    {
        GameObject root = new GameObject("root");
        GameObject child = new GameObject("child");
        child.transform.SetParent(root.transform);
        child.transform.localPosition = new Vector3(1, 2, 3);
        Recorder a = root.AddComponent<Recorder>(), b = child.AddComponent<Recorder>();
        a.other = b;
        Recorder.Log.Clear();

        GameObject copy = Object.Instantiate(root, new Vector3(10, 0, 0), Quaternion.identity);

        Assert.Equal("root(Clone)", copy.name);
        Recorder ca = copy.GetComponent<Recorder>();
        Assert.Same(copy.transform.Find("child").GetComponent<Recorder>(), ca.other);
        Assert.Equal(new Vector3(11, 2, 3), ca.other.transform.position);
        Assert.Equal(new[] { "Awake", "OnEnable", "Awake", "OnEnable" }, Recorder.Log);
        Assert.Equal(2, root.GetComponentsInChildren<MonoBehaviour>().Length);
    }

    [Fact]
    public void TransformComputesWorldAndLocalThroughParent()
    {
        Transform parent = new GameObject("p").transform;
        parent.position = new Vector3(1, 0, 0);
        parent.rotation = Quaternion.Euler(0, 90, 0);
        parent.localScale = new Vector3(2, 2, 2);
        Transform child = new GameObject("c").transform;
        child.SetParent(parent, false);
        child.localPosition = new Vector3(0, 0, 1);
        child.hasChanged = false;

        Assert.True(Vector3.Distance(new Vector3(3, 0, 0), child.position) < 1e-5f);
        Assert.True(Vector3.Distance(new Vector3(0, 90, 0), child.eulerAngles) < 1e-3f);
        Assert.True(Vector3.Distance(child.localPosition, parent.InverseTransformPoint(child.position)) < 1e-5f);
        Assert.True(Vector3.Distance(child.position, parent.localToWorldMatrix.MultiplyPoint3x4(child.localPosition)) < 1e-5f);
        Assert.Equal(new Vector3(2, 2, 2), child.lossyScale);

        parent.position += Vector3.up;
        Assert.True(child.hasChanged);
        child.SetParent(null, true);
        Assert.True(Vector3.Distance(new Vector3(3, 1, 0), child.localPosition) < 1e-5f);
        Assert.Equal(new Vector3(2, 2, 2), child.localScale);
        Assert.Same(parent, GameObject.Find("p").transform);
        Assert.Null(parent.Find("c"));
    }

    [Fact]
    public void VectorsWorkAsKeysAndRectEdgesKeepTheOppositeEdge()
    {
        var set = new HashSet<Vector2> { new Vector2(1, 2), new Vector2(1, 2), new Vector2(2, 1) };
        Assert.Equal(2, set.Count);
        Assert.Contains(new Vector2(1, 2), set);
        Assert.True(new Vector3(1, 1, 1) == new Vector3(1, 1, 1.000001f));

        Rect r = new Rect(10, 20, 30, 40);
        r.xMin = 0;
        r.yMax = 100;
        Assert.Equal(new Rect(0, 20, 40, 80), r);
        r.min = new Vector2(5, 30);
        Assert.Equal(new Rect(5, 30, 35, 70), r);
        Assert.Equal(2, Mathf.RoundToInt(2.5f));
    }

    class Handler : ILogHandler
    {
        public List<string> Lines = new List<string>();
        public void LogFormat(LogType logType, Object context, string format, params object[] args) { Lines.Add(logType + " " + format + " " + string.Join(",", args)); }
        public void LogException(Exception exception, Object context) { Lines.Add("ex " + exception.Message); }
    }

    [Fact]
    public void LoggerForwardsToHandlerAndEngineLinesReachCallbacks()
    {
        var h = new Handler();
        var logger = new UnityEngine.Logger(h);
        logger.Log(LogType.Error, 42);
        logger.LogFormat(LogType.Log, "a{0}", "b");
        Assert.Equal(new[] { "Error {0} 42", "Log a{0} b" }, h.Lines);

        var bugly = new List<string>();
        BuglyAgent.RegisterLogCallback((c, s, t) => bugly.Add(t + " " + c + (s.Length > 0 ? " +stack" : "")));
        UnityEngine.Debug.LogError("bad");
        UnityEngine.Debug.unityLogger.logHandler.LogFormat(LogType.Warning, null, "w{0}", 1);
        BuglyAgent.RegisterLogCallback(null);
        Assert.Equal(new[] { "Error bad +stack", "Warning w1" }, bugly);
    }
}
