// Stand-in for the AppsFlyer attribution SDK: the calls are accepted and nothing is tracked.
public static class AppsFlyer
{
    public static void setAppsFlyerKey(string key) { }

    public static void setAppID(string appId) { }

    public static void init(string devKey, string callbackObject) { }

    public static void createValidateInAppListener(string callbackObject, string successMethod, string failureMethod) { }
}
