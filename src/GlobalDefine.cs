/// <summary>
/// Store product ids, under the app id that EntryPoint gives AppsFlyer.
/// </summary>
public static class GlobalDefine
{
    // Index 0: ad-free.
    public static readonly string[] UNITY_IAP_PRODUCT_IDS = { "com.example.aos.bbking.adfree" };
    // Index 1 and 2: the two bundles on the result panel.
    public static readonly string[] UNITY_IAP_PRODUCT_PACKAGE_IDS = { "com.example.aos.bbking.startpack", "com.example.aos.bbking.package1", "com.example.aos.bbking.package2" };
}
