// Stand-in for the AppsFlyer attribution SDK (no attribution service): keeps what the game set.
public static class AppsFlyer
{
    public static string DevKey { get; private set; }
    public static string CustomerUserId { get; private set; }
    public static string CallbackObject { get; private set; }
    public static bool Started { get; private set; }

    public static void setAppsFlyerKey(string key) { DevKey = key; }
    public static void setCustomerUserID(string id) { CustomerUserId = id; }
    public static void setAppID(string appId) { }

    public static void init(string devKey, string callbackObject)
    {
        DevKey = devKey;
        CallbackObject = callbackObject;
        Started = true;
    }
}
