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
}
