/*
 * Drives DownloadManager through Lua the way the game does, against a loopback HttpListener that
 * serves files from m_files. Each test writes a local files.txt under the data path, puts remote
 * files on the server, calls manager methods from Lua, then steps engine frames until the Lua
 * handler has logged the events it waits for. Events are kept as text lines "id needUpdate total
 * file err"; progress events (id 2) only move pmin, pmax and last. The constructor redirects
 * persistentDataPath to a fresh temp folder and starts the server, and Dispose undoes both.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// The tests share static state (EngineLoop, Application.persistentDataPath, AppFacade.Instance),
/// so xUnit must run them one after another in the same collection.
/// </summary>
[Collection("Engine")]
public class DownloadTests : IDisposable
{
    /// <summary>
    /// A new folder per test instance, so one test's files never leak into the next.
    /// </summary>
    readonly string m_root = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Saved so Dispose can put the global path back.
    /// </summary>
    readonly string m_saved = Application.persistentDataPath;
    /// <summary>
    /// Concurrent because the server task reads it while the test thread adds and removes files.
    /// </summary>
    readonly ConcurrentDictionary<string, byte[]> m_files = new ConcurrentDictionary<string, byte[]>();
    readonly HttpListener m_http = new HttpListener();
    /// <summary>
    /// Starts set so no request waits; only the progress test resets it to hold back the second
    /// half of the stalled file.
    /// </summary>
    readonly ManualResetEventSlim m_release = new ManualResetEventSlim(true);
    readonly LuaState m_lua;
    readonly DownloadManager m_down;
    readonly string m_data;
    readonly string m_url;
    /// <summary>
    /// Name of the file that ServeRequests sends in two halves; only the progress test sets it.
    /// </summary>
    string m_stalled = string.Empty;

    public DownloadTests()
    {
        EngineLoop.Reset();
        Application.persistentDataPath = m_root;
        // Read after the redirect above; the tests join file names to it by plain concatenation,
        // so it is used as ending in a separator.
        m_data = Util.DataPath;
        Directory.CreateDirectory(m_data);
        // Binding to port 0 makes the OS choose a free port; the listener is stopped at once so
        // HttpListener can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        m_url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        m_http.Prefixes.Add(m_url);
        m_http.Start();
        // The serve loop runs on the thread pool while the test thread runs frames.
        Task.Run(ServeRequests);
        // Aborts the listener after 60 seconds even if Dispose is never reached, which ends the
        // ServeRequests loop.
        Task.Delay(60000).ContinueWith(t => m_http.Abort());
        // The tests read this instance's fields after Lua calls, so they expect
        // LuaHelper.GetDownloadManager in Lua to return this same manager.
        m_down = AppFacade.Instance.AddManager<DownloadManager>(ManagerName.Download);
        m_lua = GameLua.Start(string.Empty);
        // SetUrl in the script below reads this global.
        m_lua["url"] = m_url;
        // Lua's handler keeps every event but progress as a line, and the range of the progress percent.
        m_lua.DoString(@"events = '' pmin = 0 pmax = 0
            handler = { OnEventMsg = function(needUpdate, id, total, percent, file, err)
                if id == 2 then pmin = math.min(pmin, percent) pmax = math.max(pmax, percent) last = percent return end
                events = events .. id .. ' ' .. tostring(needUpdate) .. ' ' .. total .. ' ' .. file .. ' ' .. err .. '\n' end }
            down = LuaFramework.LuaHelper.GetDownloadManager()
            down:SetLuatable(handler)
            down:SetUrl(url)");
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        // Lets a handler that is still waiting on the stalled file finish before the listener is
        // aborted.
        m_release.Set();
        m_http.Abort();
        m_lua.Dispose();
        Application.persistentDataPath = m_saved;
        Directory.Delete(m_root, true);
    }

    // One request at a time, each after a short wait so the first frames see no bytes; the stalled file
    // sends half its body and the rest once m_release is set.
    async Task ServeRequests()
    {
        // Abort makes IsListening false; the pending GetContextAsync then throws, which the catch
        // swallows before the loop ends.
        while (m_http.IsListening)
        {
            // Any exception, from an abort or a client that went away, is swallowed so one bad
            // request does not stop the server.
            try
            {
                HttpListenerContext ctx = await m_http.GetContextAsync();
                // Only the path is used, so the "?v=md5" query the manager adds is ignored;
                // "/lua/b.txt" becomes "lua/b.txt".
                string name = ctx.Request.Url.AbsolutePath.Substring(1);
                byte[] body;
                Thread.Sleep(30);
                if (!m_files.TryGetValue(name, out body))
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    continue;
                }
                // For the stalled 200-byte c.txt this sends 100 bytes first; every other file goes
                // out whole.
                int firstPart = name == m_stalled ? body.Length / 2 : body.Length;
                // The full length is set before any write, so the client knows the total size
                // while only the first part has arrived.
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, firstPart);
                ctx.Response.OutputStream.Flush();
                if (firstPart < body.Length)
                {
                    // Waits at most 10 seconds, then sends the rest anyway.
                    m_release.Wait(10000);
                }
                ctx.Response.OutputStream.Write(body, firstPart, body.Length - firstPart);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    // A files.txt line as the build writes it: name|md5|size.
    static string Line(string name, string text)
    {
        // The size is the character count, which equals the UTF-8 byte count only because all test
        // texts are ASCII.
        return name + "|" + Util.md5(text) + "|" + text.Length + "\n";
    }

    // Puts the files on the server and lists them in its files.txt.
    string Serve(params string[] nameThenText)
    {
        // Arguments come in name, text pairs, so an odd count throws; files from earlier calls
        // stay in m_files but drop out of files.txt.
        string list = string.Empty;
        for (int i = 0; i < nameThenText.Length; i += 2)
        {
            m_files[nameThenText[i]] = Encoding.UTF8.GetBytes(nameThenText[i + 1]);
            list += Line(nameThenText[i], nameThenText[i + 1]);
        }
        m_files["files.txt"] = Encoding.UTF8.GetBytes(list);
        return list;
    }

    // A DownloadManager call as Lua makes it, and its result.
    object Down(string method)
    {
        // The colon call passes down as self; the result comes back through a global, with Lua
        // booleans arriving as bool.
        m_lua.DoString("result = down:" + method + "()");
        return m_lua["result"];
    }

    string Url(string name, string text)
    {
        // The URL the manager is expected to report for a file: the base URL, the name, and the
        // md5 of its content as the version.
        return m_url + name + "?v=" + Util.md5(text);
    }

    string[] Events()
    {
        // The handler ends every line with a newline, so RemoveEmptyEntries drops the empty entry
        // after the last one.
        return ((string)m_lua["events"]).Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    // Frames as the player runs them while WWW reads on a background task.
    bool RunUntil(string eventPrefix, int count = 1)
    {
        // Runs up to 5000 frames, at least 15 seconds with the sleeps, and returns false on
        // timeout so Assert.True fails instead of hanging; callers pass the id with a trailing
        // space so the prefix matches the id exactly.
        for (int i = 0; i < 5000 && Events().Count(e => e.StartsWith(eventPrefix)) < count; i++)
        {
            EngineLoop.RunFrame();
            Thread.Sleep(3);
        }
        return Events().Count(e => e.StartsWith(eventPrefix)) >= count;
    }

    [Fact]
    public void TheJobDownloadsTheChangedFilesIntoDataPathAndReplacesFilesTxt()
    {
        // Locally a.txt is current and lua/b.txt is old, while the server changes b and adds c, so
        // two files are expected to download.
        File.WriteAllText(m_data + "files.txt", Line("a.txt", "same") + Line("lua/b.txt", "old b"));
        string list = Serve("a.txt", "same", "lua/b.txt", "new b", "c.txt", "new c");
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 "));
        // The files still differ before the download, so the check is expected to fail.
        Assert.Equal(false, Down("Md5Check"));

        Down("ResumeDownload");
        Assert.True(RunUntil("4 "));
        // One id 3 line per file, each with its versioned URL and no error, then id 4; a.txt is
        // never fetched.
        Assert.Equal(new[] { "0 true 2  ", "3 true 0 " + Url("lua/b.txt", "new b") + " ", "3 true 0 " + Url("c.txt", "new c") + " ", "4 true 0  " }, Events());
        Assert.Equal("new b", File.ReadAllText(m_data + "lua/b.txt"));
        Assert.Equal("new c", File.ReadAllText(m_data + "c.txt"));
        // The job is expected to leave no download folder behind, and to replace files.txt with
        // the remote list without leaving tmp_files.txt.
        Assert.False(Directory.Exists(m_data + "download"));
        Assert.Equal(list, File.ReadAllText(m_data + "files.txt"));
        Assert.False(File.Exists(m_data + "tmp_files.txt"));
    }

    [Fact]
    public void TheDiffTakesRemoteFilesThatAreNewOrChangedAndNeedsNoUpdateWhenTheListsMatch()
    {
        // The malformed lines "short" and 40 x's must be skipped without an error, and gone.txt
        // exists only locally.
        string local = Line("same.txt", "s") + Line("changed.txt", "old") + Line("gone.txt", "g") + "short\n" + new string('x', 40) + "\n";
        File.WriteAllText(m_data + "files.txt", local);
        // With equal lists the check reports "0 false 0  ": no update and nothing to download.
        m_files["files.txt"] = Encoding.UTF8.GetBytes(local);
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 "));
        Assert.Equal("0 false 0  ", Events()[0]);
        Assert.Empty(m_down.mNeedDownloadFileList);
        Assert.Equal(true, Down("Md5Check"));

        // same.txt keeps its md5, changed.txt gets a new one and new.txt appears; gone.txt is no
        // longer on the server.
        Serve("same.txt", "s", "changed.txt", "new", "new.txt", "n");
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 ", 2));
        Assert.Equal("0 true 2  ", Events()[1]);
        // Only new or changed remote files are listed, in the order of the remote list; a file
        // present only locally is not.
        Assert.Equal(new[] { "changed.txt", "new.txt" }, m_down.mNeedDownloadFileList);
        Assert.Equal(false, Down("Md5Check"));
    }

    [Fact]
    public void ProgressCountsTheChangedFilesBytesOnceAndStaysWithin0To100()
    {
        // big.txt is already current, so only b.txt (100 bytes) and c.txt (200 bytes) count: 300
        // bytes to download.
        File.WriteAllText(m_data + "files.txt", Line("big.txt", new string('a', 1000)));
        Serve("big.txt", new string('a', 1000), "b.txt", new string('b', 100), "c.txt", new string('c', 200));
        // c.txt stops after 100 bytes until m_release is set again.
        m_stalled = "c.txt";
        m_release.Reset();
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 "));
        // Checking again before downloading must not add to the bytes to download.
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 ", 2));
        Down("ResumeDownload");
        // b.txt is in and c.txt half: 200 of the 300 bytes to download, however many frames pass.
        Assert.True(RunUntil("3 "));
        // Waits until the current request for c.txt holds its first 100 bytes.
        for (int i = 0; i < 3000 && (m_down.mCurWWW == null || m_down.mCurWWW.bytesDownloaded < 100); i++)
        {
            EngineLoop.RunFrame();
            Thread.Sleep(3);
        }
        // Extra frames show that progress does not keep growing while c.txt stalls.
        EngineLoop.RunFrames(10);
        // 100 bytes of b.txt plus 100 of c.txt over 300 gives 66.667 percent, checked to 3
        // decimals.
        Assert.Equal(200.0 * 100 / 300, (double)m_lua["last"], 3);
        m_release.Set();
        Assert.True(RunUntil("4 "));
        // Both checks report two files, so running the check twice did not double the list.
        Assert.Equal(new[] { "0 true 2  ", "0 true 2  " }, Events().Take(2));
        Assert.Equal(2, Events().Count(e => e.StartsWith("3 ")));
        Assert.InRange((double)m_lua["pmin"], 0, 100);
        // Progress is expected to have reached at least the 66.667 seen above and never to go past
        // 100.
        Assert.InRange((double)m_lua["pmax"], 200.0 * 100 / 300, 100);
    }

    [Fact]
    public void AnHttpErrorGivesTheErrorEventAndResumeRetriesUntilDone()
    {
        // No files.txt is on the server yet, so the check gets a 404 and reports error id 1 with
        // needUpdate false.
        File.WriteAllText(m_data + "files.txt", string.Empty);
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("1 "));
        // Only the prefix is checked because the md5 in the URL is of a list that does not exist.
        Assert.StartsWith("1 false 0 " + m_url + "files.txt?v=", Events()[0]);

        string list = Serve("a.txt", "a", "b.txt", "b");
        // b.txt stays listed but the server no longer has it.
        m_files.TryRemove("b.txt", out _);
        // After a failed check, ResumeDownload is expected to run the check again and report id 0.
        Down("ResumeDownload");
        Assert.True(RunUntil("0 "));
        Down("ResumeDownload");
        Assert.True(RunUntil("1 ", 2));
        // Events so far: the first error, the id 0 from the retry, id 3 for a.txt, then the 404
        // for b.txt at index 3.
        Assert.Equal("1 true 0 " + Url("b.txt", "b") + " 404 Not Found", Events()[3]);
        // No new events over five frames: the job stays stopped after an error until resumed.
        EngineLoop.RunFrames(5);
        Assert.Equal(4, Events().Length);

        Serve("a.txt", "a", "b.txt", "b");
        Down("ResumeDownload");
        Assert.True(RunUntil("4 "));
        EngineLoop.RunFrames(5);
        // a.txt is fetched again after the resume, so the job is expected to start over from the
        // first file.
        Assert.Equal(new[] { "3 true 0 " + Url("a.txt", "a") + " ", "3 true 0 " + Url("b.txt", "b") + " ", "4 true 0  " }, Events().Skip(4));
        Assert.InRange((double)m_lua["pmax"], 0, 100);
        Assert.Equal("b", File.ReadAllText(m_data + "b.txt"));
        Assert.Equal(list, File.ReadAllText(m_data + "files.txt"));
    }

    [Fact]
    public void AFileFailingItsMd5OrLeavingTheDownloadFolderStopsTheJobWithAnError()
    {
        File.WriteAllText(m_data + "files.txt", string.Empty);
        // files.txt lists the md5 of "listed" while the server sends "tampered", so the check
        // passes but the download should fail its md5.
        Serve("a.txt", "listed");
        m_files["a.txt"] = Encoding.UTF8.GetBytes("tampered");
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 "));
        Down("ResumeDownload");
        Assert.True(RunUntil("1 "));
        EngineLoop.RunFrames(5);
        Assert.Equal(new[] { "0 true 1  ", "1 true 0 " + Url("a.txt", "listed") + " md5Error" }, Events());
        // An md5 failure is expected to pause the job and leave the local files.txt untouched.
        Assert.True(m_down.mPauseDownload);
        Assert.Equal(string.Empty, File.ReadAllText(m_data + "files.txt"));
        // Even after GameManager.CopyHotFix runs, the rejected a.txt must not appear in the data
        // path.
        AppFacade.Instance.AddManager<GameManager>(ManagerName.Game).CopyHotFix();
        Assert.False(File.Exists(m_data + "a.txt"));

        // A name that climbs out of the download folder must be rejected with pathError, reported
        // with the raw name instead of a URL.
        Serve("../evil.txt", "e");
        Down("StartDownloadVersionMap");
        Assert.True(RunUntil("0 ", 2));
        Down("ResumeDownload");
        Assert.True(RunUntil("1 ", 2));
        // Events so far: id 0 and the md5 error from the first job, id 0 from the second check,
        // then pathError at index 3.
        Assert.Equal("1 true 0 ../evil.txt pathError", Events()[3]);
        Assert.False(File.Exists(m_root + "/evil.txt"));
    }
}
