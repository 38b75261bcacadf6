/*
 * Tests the game's service wrappers through a simulated engine loop and an embedded Lua state:
 * PlayFab, receipt validation, ads, platform sign-in, attribution, push, fonts, app life events
 * and native messages. The constructor and Dispose reset shared static state, so each test starts
 * with no login, no receipt verdict and ads that load and reward normally. Most results arrive
 * only after frames are pumped with EngineLoop.RunFrame or RunFrames. Tests then assert on strings
 * recorded in m_replies or in the Lua global log. The Lua state is made lazily by Lua() and closed
 * in Dispose only if a test made one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Firebase.Messaging;
using GoogleMobileAds.Api;
using IAPReceiptValidation;
using LuaFramework;
using LuaInterface;
using PlayFab;
using PlayFab.ClientModels;
using PlayFabService;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using RequestType = PlayFabService.PlayFabResponseHandler.RequestType;

/// <summary>
/// Tests in one xUnit collection never run in parallel, which matters because EngineLoop, PlayFab
/// credentials and Application settings are static.
/// </summary>
[Collection("Engine")]
public class ServicesTests : IDisposable
{
    /// <summary>
    /// Handler outputs in arrival order; assertions index into it, so the order of delivery is part
    /// of what is tested.
    /// </summary>
    readonly List<string> m_replies = new List<string>();
    /// <summary>
    /// Stays null until Lua() runs; Dispose uses that to decide whether to close the Lua manager.
    /// </summary>
    LuaState m_lua;

    public ServicesTests()
    {
        // With no verdict, the store rejects receipts (see the receipt tests), and with both ad
        // flags false the ads load and pay out.
        EngineLoop.Reset();
        PlayFabClientAPI.ForgetAllCredentials();
        PlayFabClientAPI.ReceiptVerdict = null;
        RewardBasedVideoAd.FailToLoad = RewardBasedVideoAd.CloseWithoutReward = false;
    }

    public void Dispose()
    {
        // Restores every global a test may change, so a failing test does not leak its platform,
        // Social backend or verdict into the next one.
        PlayFabClientAPI.ReceiptVerdict = null;
        Application.platform = RuntimePlatform.LinuxPlayer;
        Social.Active = null;
        if (m_lua != null)
            LuaHelper.GetLuaManager().Close();
        EngineLoop.Reset();
    }

    // The response handler as PlayFabManager wires it, recording "type:session:json" and errors.
    PlayFabResponseHandler Handler()
    {
        var handler = new PlayFabResponseHandler();
        handler.HandleResponse += (type, json, id) => m_replies.Add(type + ":" + id + ":" + json);
        // Errors record only the code and session number; a test that needs the message or detail
        // adds its own subscriber.
        handler.HandleError += (code, msg, detail, id) => m_replies.Add("error:" + code + ":" + id);
        // Tests call this before any PlayFabAPI request, so that replies land in m_replies.
        PlayFabAPI.Initialize(handler);
        return handler;
    }

    static Product MakeProduct(string receipt)
    {
        // The 4.99m price is what the receipt tests expect as 499 minor units.
        return new Product(new ProductDefinition("gems_100", "gems_100"),
            new ProductMetadata("$4.99", "100 gems", "A bag of gems", "USD", 4.99m), receipt, "T-1");
    }

    /// <summary>
    /// The envelope nests JSON inside strings: Payload is a string holding json and signature, and
    /// json is itself a string. The Android validator must unwrap it to ReceiptJson
    /// {"orderId":"GPA.1"} and Signature c2ln.
    /// </summary>
    const string GoogleReceipt = "{\"Store\":\"GooglePlay\",\"TransactionID\":\"T-1\",\"Payload\":\"{\\\"json\\\":\\\"{\\\\\\\"orderId\\\\\\\":\\\\\\\"GPA.1\\\\\\\"}\\\",\\\"signature\\\":\\\"c2ln\\\"}\"}";
    /// <summary>
    /// The Apple payload is a plain string that the iOS validator passes through as ReceiptData.
    /// </summary>
    const string AppleReceipt = "{\"Store\":\"AppleAppStore\",\"TransactionID\":\"T-1\",\"Payload\":\"TUlJVA==\"}";

    // The Lua state as the program joins it, with a logger maker.
    LuaState Lua()
    {
        if (m_lua == null)
        {
            // logger(n) returns a function that appends n and each argument's tostring,
            // comma-joined, then ';', to the global log. Because select('#') counts trailing nils,
            // a nil argument shows as "nil": logger('signin')(true, nil) adds "signin,true,nil;".
            m_lua = GameLua.Start(@"log = ''
function logger(n) return function(...)
    local t = { n }
    for i = 1, select('#', ...) do t[#t + 1] = tostring((select(i, ...))) end
    log = log .. table.concat(t, ',') .. ';'
end end");
        }
        return m_lua;
    }

    // A Lua function that appends its name and arguments to the global log.
    LuaFunction LuaLog(string name)
    {
        // Defines a global of that name, so C# code that calls a Lua global by name (such as
        // OnRecvNativeMsg) reaches this logger.
        Lua().DoString(name + " = logger('" + name + "')");
        return m_lua.GetFunction(name);
    }

    /// <summary>
    /// Only valid after Lua() has run; before that m_lua is null.
    /// </summary>
    string LuaLogText { get { return (string)m_lua["log"]; } }

    // ---- PlayFab ----

    [Fact]
    public void PlayerDeliversPlayFabRepliesToLuaWithTheReturnedSessions()
    {
        // A unique temporary root keeps parallel or leftover runs from sharing a package.
        string root = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N"));
        string[] saved = { Application.streamingAssetsPath, Application.persistentDataPath, Application.dataPath };
        const string game = @"
replies = {}
PlayFabMgr = {
    OnPlayFabResponse = function(t, json, id) replies[#replies + 1] = tostring(t) .. '|' .. id .. '|' .. json end,
    OnPlayFabError = function(code, msg, detail, id) replies[#replies + 1] = 'error|' .. id .. '|' .. msg end,
}
ResourceManagerAsyn = { Initialize = function()
    early = PlayFabAPI.GetUserData()
    login = PlayFabAPI.LoginWithCustomID('lua-player', true)
    update = PlayFabAPI.UpdateUserData({ level = '7' })
    get = PlayFabAPI.GetUserData()
    fb = PlayFabAPI.LoginWithFacebook('')
end }";
        try
        {
            // Builds a package as the boot scene expects it: the script zipped into lua.zip,
            // files.txt listing path, md5 and length separated by '|', and a version file.
            Directory.CreateDirectory(root + "/src/Start");
            Directory.CreateDirectory(root + "/package");
            File.WriteAllText(root + "/src/Start/Game.lua", game);
            ZipFile.CreateFromDirectory(root + "/src", root + "/package/lua.zip");
            File.WriteAllText(root + "/package/files.txt", "lua/Start/Game.lua|" + Util.md5(game) + "|" + game.Length + "\n");
            File.WriteAllText(root + "/package/versionFile.txt", "1.0.0\n");
            // Points the application paths at the package before booting; the finally block
            // restores them.
            Application.streamingAssetsPath = root + "/package";
            Application.persistentDataPath = root + "/data";
            Application.dataPath = root + "/data/Assets";
            Program.BuildBootScene();
            LuaTable replies = null;
            // Boot and loading run over frames, so this pumps up to 3000 frames with short sleeps
            // until the Lua replies table holds four entries or the limit is hit.
            for (int i = 0; i < 3000 && (replies == null || replies.ToArray().Length < 4); i++)
            {
                EngineLoop.RunFrame();
                Thread.Sleep(2);
                LuaManager manager = LuaHelper.GetLuaManager();
                replies = manager == null || manager.GetLuaState() == null ? null : manager.GetLuaState()["replies"] as LuaTable;
            }

            LuaState lua = LuaHelper.GetLuaManager().GetLuaState();
            // Lua numbers come back as double, so session numbers are compared as doubles.
            double early = (double)lua["early"], login = (double)lua["login"];
            // Each request takes the next session number (early, early+1, early+2, early+3). The
            // Facebook login with an empty token returns 0 and takes none.
            Assert.Equal(new object[] { early + 1, early + 2, early + 3, 0.0 }, new[] { lua["login"], lua["update"], lua["get"], lua["fb"] });
            object[] got = replies.ToArray();
            Assert.Equal(4, got.Length);
            // The GetUserData call made before login gets an error reply carrying its own session
            // number.
            Assert.Equal("error|" + early + "|Must be logged in to call this method", got[0]);
            Assert.StartsWith(RequestType.Login + "|" + login + "|{\"PlayFabId\":", (string)got[1]);
            Assert.StartsWith(RequestType.UpdateUserData + "|" + (login + 1) + "|{\"DataVersion\":", (string)got[2]);
            Assert.Contains("\"level\":{\"Value\":\"7\"}", (string)got[3]);
            Assert.StartsWith(RequestType.GetUserData + "|" + (login + 2) + "|", (string)got[3]);
        }
        finally
        {
            // Runs even when an assert fails, so the redirected paths and the temporary package
            // never outlive the test.
            EngineLoop.Reset();
            Application.streamingAssetsPath = saved[0];
            Application.persistentDataPath = saved[1];
            Application.dataPath = saved[2];
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void RepliesCarryRequestTypeJsonAndTheReturnedSessionNumber()
    {
        Handler();
        uint login = PlayFabAPI.LoginWithCustomID("player-" + Guid.NewGuid(), true);
        uint update = PlayFabAPI.UpdateUserData(new Dictionary<string, string> { { "level", "7" } });
        uint get = PlayFabAPI.GetUserData();
        // Requests are only queued here; nothing is delivered until frames run.
        Assert.Empty(m_replies);

        EngineLoop.RunFrames(2);

        // Sessions are consecutive: if login returns n, the update gets n+1 and the get n+2.
        Assert.Equal(new[] { login + 1, login + 2 }, new[] { update, get });
        Assert.Equal(3, m_replies.Count);
        Assert.StartsWith(RequestType.Login + ":" + login + ":{\"PlayFabId\":", m_replies[0]);
        Assert.StartsWith(RequestType.UpdateUserData + ":" + update + ":{\"DataVersion\":1", m_replies[1]);
        Assert.Contains("\"level\":{\"Value\":\"7\"}", m_replies[2]);
        Assert.StartsWith(RequestType.GetUserData + ":" + get + ":", m_replies[2]);
        Assert.True(PlayFabAPI.IsLoggedIn());
    }

    [Fact]
    public void CallBeforeLoginReachesHandleErrorWithItsSession()
    {
        // This subscriber runs after the one Handler() added, so the detail string follows the
        // standard error record.
        Handler().HandleError += (code, msg, detail, id) => m_replies.Add(detail);
        uint id = PlayFabAPI.UpdateDisplayName("Ann");
        EngineLoop.RunFrame();
        Assert.Equal(new[] { "error:" + PlayFabErrorCode.NotAuthenticated + ":" + id, "/Client/UpdateUserTitleDisplayName: Must be logged in to call this method" }, m_replies);
    }

    [Fact]
    public void FacebookLoginWithoutTokenReturnsZeroAndSendsNothing()
    {
        Handler();
        // The GetTitleData calls on either side show that the empty-token Facebook login takes no
        // session number: the second call gets before+1.
        uint before = PlayFabAPI.GetTitleData(null);
        Assert.Equal(0u, PlayFabAPI.LoginWithFacebook(""));
        Assert.Equal(before + 1, PlayFabAPI.GetTitleData(null));
        EngineLoop.RunFrame();
        // Only the two title-data replies arrive; the Facebook login sends nothing and leaves the
        // player logged out.
        Assert.Equal(2, m_replies.Count);
        Assert.False(PlayFabAPI.IsLoggedIn());
    }

    [Fact]
    public void CustomSettingGivesPlayerInfoParamsAndFillsOnlyAnEmptyTitleId()
    {
        // The tag is how the manager finds the custom setting on its first frame.
        var settings = new GameObject("PlayFabSettings") { tag = "PlayFabCustomSetting" };
        PlayFabCustomSetting custom = settings.AddComponent<PlayFabCustomSetting>();
        custom.TitleID = "T1";
        custom.PlayerInfoParams = new GetPlayerCombinedInfoRequestParams { ProfileConstraints = new PlayerProfileViewConstraints() };
        // An empty title id is the case the custom TitleID fills.
        PlayFabSettings.TitleId = null;
        PlayFabManager manager = AppFacade.Instance.AddManager<PlayFabManager>(ManagerName.PlayFab);
        EngineLoop.RunFrame();
        Assert.Equal("T1", PlayFabSettings.TitleId);

        // Assignment, not +=, replaces the handler's delegate so only the JSON is recorded.
        manager.responseHandler.HandleResponse = (type, json, id) => m_replies.Add(json);
        PlayFabAPI.LoginWithCustomID("player-" + Guid.NewGuid(), true);
        EngineLoop.RunFrame();
        // The profile constraints in PlayerInfoParams make the login reply carry
        // InfoResultPayload.PlayerProfile.
        Assert.Contains("\"InfoResultPayload\":{\"PlayerProfile\":{\"PlayerId\":", Assert.Single(m_replies));

        // A non-empty title id must survive a second manager starting up.
        PlayFabSettings.TitleId = "KEPT";
        AppFacade.Instance.AddManager<PlayFabManager>(ManagerName.PlayFab);
        EngineLoop.RunFrame();
        Assert.Equal("KEPT", PlayFabSettings.TitleId);
        // Clears the title id so later tests start from the same empty state.
        PlayFabSettings.TitleId = null;
    }

    [Fact]
    public void ReceiptValidatorsReportUnpaidUnlessTheStoreAccepts()
    {
        Handler();
        PlayFabAPI.LoginWithCustomID("buyer-" + Guid.NewGuid(), true);
        var results = new List<bool>();
        IAPService.ReceiptValidateCallack done = (p, ok) => results.Add(ok);

        // With no verdict set, both validators report false after two frames.
        new PlayFabReceiptValidatorAndroid().Validate(MakeProduct(GoogleReceipt), done);
        new PlayFabReceiptValidatorIOS().Validate(MakeProduct(AppleReceipt), done);
        EngineLoop.RunFrames(2);
        // A verdict that accepts every request makes the next two validations report true. The
        // results stay in the order Validate was called.
        PlayFabClientAPI.ReceiptVerdict = r => true;
        new PlayFabReceiptValidatorAndroid().Validate(MakeProduct(GoogleReceipt), done);
        new PlayFabReceiptValidatorIOS().Validate(MakeProduct(AppleReceipt), done);
        EngineLoop.RunFrame();

        Assert.Equal(new[] { false, false, true, true }, results);
    }

    [Fact]
    public void ReceiptEnvelopeIsUnpackedAndPriceSentInMinorUnits()
    {
        Handler();
        PlayFabAPI.LoginWithCustomID("buyer-" + Guid.NewGuid(), true);
        var seen = new List<object>();
        // Records each request the store receives, in order, so the Google request is seen[0] and
        // the Apple one seen[1].
        PlayFabClientAPI.ReceiptVerdict = r => { seen.Add(r); return true; };

        new PlayFabReceiptValidatorAndroid().Validate(MakeProduct(GoogleReceipt), (p, ok) => { });
        new PlayFabReceiptValidatorIOS().Validate(MakeProduct(AppleReceipt), (p, ok) => { });
        EngineLoop.RunFrames(2);

        var google = (ValidateGooglePlayPurchaseRequest)seen[0];
        Assert.Equal("{\"orderId\":\"GPA.1\"}", google.ReceiptJson);
        Assert.Equal("c2ln", google.Signature);
        // 4.99 becomes 499 minor units. Google's price is unsigned and Apple's is int, hence the
        // 499u and 499 literals.
        Assert.Equal(499u, google.PurchasePrice);
        Assert.Equal("USD", google.CurrencyCode);
        var apple = (ValidateIOSReceiptRequest)seen[1];
        Assert.Equal("TUlJVA==", apple.ReceiptData);
        Assert.Equal(499, apple.PurchasePrice);
    }

    // ---- ads, sign-in, attribution, push, fonts ----

    GoogleMobAdStartUp LoadedAd()
    {
        // Adding the component starts the first load; two frames are needed before it reports
        // ready.
        GoogleMobAdStartUp ad = new GameObject("Ads").AddComponent<GoogleMobAdStartUp>();
        EngineLoop.RunFrames(2);
        Assert.True(ad.IsReady());
        return ad;
    }

    [Fact]
    public void AdShowCallsOneOutcomeThenClearsAndLoadsTheNext()
    {
        GoogleMobAdStartUp ad = LoadedAd();
        Lua()["ad"] = ad;
        const string show = "ad:ShowAd(logger('err'), logger('skip'), logger('fin'))";
        // A rewarded close calls only the finish callback.
        m_lua.DoString(show);
        EngineLoop.RunFrame();
        Assert.Equal("fin;", LuaLogText);
        // One more frame loads the next ad.
        EngineLoop.RunFrame();
        m_lua.DoString("ready = ad:IsReady()");
        Assert.Equal(true, m_lua["ready"]);

        // A close without reward calls only the skip callback. The next ad is not loaded yet,
        // because no frame has run since.
        RewardBasedVideoAd.CloseWithoutReward = true;
        m_lua.DoString(show);
        EngineLoop.RunFrame();
        Assert.Equal("fin;skip;", LuaLogText);

        // Nothing loaded yet: the error comes at once and the callbacks are gone.
        m_lua.DoString(show);
        Assert.Equal("fin;skip;err;", LuaLogText);
        // Extra frames add nothing, which shows the callbacks were cleared after the error.
        EngineLoop.RunFrames(3);
        Assert.Equal("fin;skip;err;", LuaLogText);
    }

    [Fact]
    public void SecondShowAdOverwritesTheFirstCallbacks()
    {
        GoogleMobAdStartUp ad = LoadedAd();
        // The ad is already loaded, so this flag affects only what happens after the show.
        RewardBasedVideoAd.FailToLoad = true;
        ad.ShowAd(LuaLog("err1"), LuaLog("skip1"), LuaLog("fin1"));
        // The second call replaces the first set of callbacks: none of err1, skip1 or fin1 ever
        // runs.
        ad.ShowAd(LuaLog("err2"), LuaLog("skip2"), LuaLog("fin2"));
        EngineLoop.RunFrames(3);
        Assert.Equal("err2;", LuaLogText);

        // The next ad failed to load, so a later show errs at once.
        Assert.False(ad.IsReady());
        // Skip and finish can be null here because the error callback runs at once.
        ad.ShowAd(LuaLog("err3"), null, null);
        Assert.Equal("err2;err3;", LuaLogText);
    }

    [Fact]
    public void AdIdIsKeptOnlyWhenTrackingIsOn()
    {
        Application.AdvertisingId = "38400000-8cf0-11bd-b23e-10b96e40000d";
        Application.AdTrackingEnabled = false;
        // Each getter reads the id on its first frame, so the tracking flag at that moment decides
        // what it keeps.
        PlatformAdIdGetter off = new GameObject("AdId").AddComponent<PlatformAdIdGetter>();
        EngineLoop.RunFrame();
        Application.AdTrackingEnabled = true;
        PlatformAdIdGetter on = new GameObject("AdId").AddComponent<PlatformAdIdGetter>();
        EngineLoop.RunFrame();
        Lua()["off"] = off;
        m_lua["on"] = on;
        m_lua.DoString("off = off:GetPlatAdId() on = on:GetPlatAdId()");
        // With tracking off, the getter returns an empty string, not the device's id.
        Assert.Equal("", m_lua["off"]);
        Assert.Equal("38400000-8cf0-11bd-b23e-10b96e40000d", m_lua["on"]);
    }

    [Fact]
    public void SignInCallsTheLuaFunctionOnceWithTheResult()
    {
        // The platform must be set before Initialize, which picks the platform manager from it.
        Application.platform = RuntimePlatform.Android;
        PlatformWrapper.Initialize();
        EngineLoop.RunFrame();
        Lua().DoString("PlatformWrapper.Login(logger('signin'))");
        EngineLoop.RunFrames(3);
        m_lua.DoString("on = PlatformWrapper.IsLoggedIn() id = PlatformWrapper.GetPlayerID()");
        // The callback runs exactly once, with true and no error, even though three frames ran.
        Assert.Equal("signin,true,nil;", LuaLogText);
        Assert.Equal(true, m_lua["on"]);
        // The player id is the GAME_PLAYER_ID environment variable when set, else "g" plus the
        // device id.
        Assert.Equal(Environment.GetEnvironmentVariable("GAME_PLAYER_ID") ?? "g" + SystemInfo.deviceUniqueIdentifier, m_lua["id"]);
    }

    [Fact]
    public void PendingLoginDropsASecondOne()
    {
        Application.platform = RuntimePlatform.Android;
        PlatformWrapper.Initialize();
        EngineLoop.RunFrame();
        var calls = new List<string>();
        PlatformWrapper.PlatformManager.Login((ok, error) => calls.Add("first:" + ok));
        // A login requested while another is pending is dropped, and its callback never runs.
        PlatformWrapper.PlatformManager.Login((ok, error) => calls.Add("second:" + ok));
        EngineLoop.RunFrames(3);
        Assert.Equal(new[] { "first:True" }, calls);
        // Once the first login has finished, a new request is accepted and completes within one
        // frame.
        PlatformWrapper.PlatformManager.Login((ok, error) => calls.Add("third:" + ok));
        EngineLoop.RunFrame();
        Assert.Equal(new[] { "first:True", "third:True" }, calls);
    }

    [Fact]
    public void AppsFlyerStartsWithKeyUserAndApp()
    {
        new GameObject("AppsFlyer").AddComponent<AppsFlyerStartUp>();
        EngineLoop.RunFrame();
        // Starting on the first frame uses the device id as customer user id and GameManager as
        // the callback object.
        Assert.True(AppsFlyer.Started);
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, AppsFlyer.CustomerUserId);
        Assert.Equal("GameManager", AppsFlyer.CallbackObject);
        Assert.Equal("YOUR_APPSFLYER_DEV_KEY", AppsFlyer.DevKey);
    }

    [Fact]
    public void PushTokenAndLastMessageReachLua()
    {
        Lua()["push"] = new GameObject("Push").AddComponent<FirebaseUtil>();
        // The token is available right after RegisterForPush, with no frame in between.
        m_lua.DoString("push:RegisterForPush() token = push.pushToken");
        FirebaseMessaging.Send(new FirebaseMessage { Notification = new FirebaseNotification { Title = "Clinic", Body = "New patients" } });
        FirebaseMessaging.Send(new FirebaseMessage { From = "/topics/news" });
        m_lua.DoString("msg = push.lastMsg");
        Assert.Equal(32, ((string)m_lua["token"]).Length);
        // lastMsg holds the From of the latest message, so the earlier notification-only message
        // is replaced.
        Assert.Equal("/topics/news", m_lua["msg"]);
    }

    [Fact]
    public void GlobalFontFollowsTheKeySetFromLua()
    {
        var fonts = new GameObject("Fonts").AddComponent<GlobalFontManager>();
        Font en = new Font(), ja = new Font();
        fonts.fonts.Add(new GlobalFontManager.KeyFont { key = "en", font = en });
        fonts.fonts.Add(new GlobalFontManager.KeyFont { key = "ja", font = ja });
        Lua()["fonts"] = fonts;
        // An unknown key ('xx') leaves the previous key in effect, so GetFont still returns the
        // 'en' font.
        m_lua.DoString("fonts:SetKey('ja') ja = GlobalFontManager.GetFont() fonts:SetKey('en') fonts:SetKey('xx') en = GlobalFontManager.GetFont()");
        Assert.Same(ja, m_lua["ja"]);
        Assert.Same(en, m_lua["en"]);
    }

    [Fact]
    public void AppLifeDelegatesFromLuaHearPauseFocusAndQuit()
    {
        AppLifeHandler life = new GameObject("AppLife").AddComponent<AppLifeHandler>();
        Lua()["life"] = life;
        m_lua.DoString("life.OnPause = logger('pause') life.OnFocus = logger('focus') life.OnQuit = logger('quit')");
        // Delegates set from Lua get the pause and focus flags; quit gets no arguments. All three
        // run synchronously, with no frame needed.
        EngineLoop.SendApplicationMessage("OnApplicationPause", true);
        EngineLoop.SendApplicationMessage("OnApplicationFocus", false);
        Application.Quit();
        Assert.Equal("pause,true;focus,false;quit;", LuaLogText);
    }

    [Fact]
    public void NativeMessagesReachLuaInOrderOnTheFrame()
    {
        SDKReceiver receiver = new GameObject("SDKReceiver").AddComponent<SDKReceiver>();
        LuaLog("OnRecvNativeMsg");
        // Both entry points, called from a non-main thread, only queue messages. Lua sees nothing
        // until the main loop runs frames, then gets them in send order.
        var native = new Thread(() => { receiver.OnRecvNativeMsg("a"); receiver.EnqueueMsg("b"); });
        native.Start();
        native.Join();
        Assert.Equal("", LuaLogText);
        EngineLoop.RunFrames(2);
        Assert.Equal("OnRecvNativeMsg,a;OnRecvNativeMsg,b;", LuaLogText);
    }
}
