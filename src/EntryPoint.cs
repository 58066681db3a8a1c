/*
 * Sets up the display, chooses a localization language from the Android device locale, starts
 * analytics, ads, store, Play Games, push and attribution services, and then restores saved
 * progress into Account. Awake fixes the frame rate and resolution. Start runs the service setup
 * in sequence, then LoadData, then CheckGoogleLogin, which reads the flags LoadData has just
 * written. StartBtn sets the ad state from the ad-free purchase flag before loading the AD scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Firebase;
using Firebase.Analytics;

public class EntryPoint : MonoBehaviour
{
    bool isrope;
    float ropetime;

    void Awake()
    {
        Application.targetFrameRate = 60;

        // Height that keeps the screen's aspect at a width of 720: a 1080x1920 screen gives
        // 1080/1920 = 0.5625, and 720 / 0.5625 = 1280.
        float ratio = 720f / ((float)Screen.width / Screen.height);

        Screen.SetResolution(720, (int)ratio, true);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        Account.Instance.MYNGUIDebug("EntryPoint.Start step1");

        // The login event is logged only when the dependency check reports Available; any other
        // status logs nothing.
        Firebase.FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
        {
            var dependencyStatus = task.Result;
            if (dependencyStatus == Firebase.DependencyStatus.Available)
            {
                FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLogin);
            }
        });

        // US is the fallback, so any locale the checks below don't match ends up as US.
        Localization.language = "US";

        
        AndroidJavaClass jc = new AndroidJavaClass("java.util.Locale");
        AndroidJavaObject locale = jc.CallStatic<AndroidJavaObject>("getDefault");

        string languageCode = locale.Call<string>("getLanguage");
        string countryCode = locale.Call<string>("getCountry");

        Account.Instance.MYNGUIDebug("EntryPoint.Start = " + languageCode + ", = " + countryCode + ", = " + Localization.HasLanguage(countryCode.ToUpper()));

        // The upper-cased country code wins when Localization has that language. Only if it
        // doesn't does the language code decide, for example "en" maps to US.
        if (Localization.HasLanguage(countryCode.ToUpper()))
        {
            Localization.language = countryCode.ToUpper();
        }
        else
        {
            Account.Instance.MYNGUIDebug("EntryPoint.Start2222 step1");
            // Language codes that are not listed fall through to US.
            switch (languageCode)
            {
                case "zh":
                    Localization.language = "CN";
                    break;
                case "en":
                    Localization.language = "US";
                    break;
                case "de":
                    Localization.language = "DE";
                    break;
                case "es":
                    Localization.language = "ES";
                    break;
                case "fr":
                    Localization.language = "FR";
                    break;
                case "ru":
                    Localization.language = "RU";
                    break;
                case "ar":
                    Localization.language = "AR";
                    break;
                case "it":
                    Localization.language = "IT";
                    break;
                default:
                    Localization.language = "US";
                    break;
            }
        }
        
        Account.Instance.MYNGUIDebug("EntryPoint.Start step3333 = " + Localization.language);

        GoogleAnalyticsV4.instance.StartSession();

        GlobalVariables.Instance.Initialize();
        AdMgr.Instance.Initialize2();
        StoreManager.Instance.Initialize(GlobalDefine.UNITY_IAP_PRODUCT_IDS, GlobalDefine.UNITY_IAP_PRODUCT_PACKAGE_IDS);

        GooglePlayMgr.Instance.activePlayGame();

        OneSignal.StartInit("YOUR_ONESIGNAL_APP_ID", null).HandleNotificationOpened(HandleNotificationOpened).EndInit();
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;

        AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
        AppsFlyer.setAppID("com.example.aos.bbking");
        AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY", "AppsFlyerTrackerCallbacks");

        AppsFlyer.createValidateInAppListener("AppsFlyerTrackerCallbacks", "onInAppBillingSuccess", "onInAppBillingFailure");
        StageScore.Instance.Initialize();

        // LoadData must run before CheckGoogleLogin, which reads the m_gamestart and
        // m_lastgooglelogin values it sets; its return value is not used here.
        LoadData();
        
        isrope = true;
        ropetime = 0;
        CheckGoogleLogin();
    }

    /// <summary>
    /// Returns null and writes defaults when there is no save or isPlaying is false: zero stars and
    /// jewels, three of each item, an ad count of 1 and every flag false.
    /// </summary>
    SaveData LoadData()
    {
        SaveData d = SaveDataUtility.Load("SaveData");

        Account.Instance.MYNGUIDebug("Account.Instance.savedata = " + d);

        if (d == null || !d.isPlaying)
        {
            Account.Instance.CurrentStarCount = 0;
            Account.Instance.AllStarCount = 0;
            Account.Instance.MyJewel = 0;
            Account.Instance.PlusBallCount = 3;
            Account.Instance.ThunderBallCount = 3;
            Account.Instance.DeleteLineCount = 3;
            Account.Instance.PowerBallCount = 3;
            Account.Instance.LineupCount = 3;
            Account.Instance.MoveBallCount = 3;
            Account.Instance.ADFREEBUY = false;
            Account.Instance.m_gamestart = false;
            Account.Instance.m_lastgooglelogin = false;
            Account.Instance.m_adcount = 1;
            Account.Instance.StartPackBUY = false;

            return null;
        }

        // Each stored map-star entry is replayed into Account one at a time.
        for (int i = 0; i < d.mapstars.Count; i++)
        {
            Account.Instance.SetMapStarData(d.mapstars[i]);
        }

        Account.Instance.Last_ClearStageNum = d.level;
        Account.Instance.MYNGUIDebug("Account.Instance.savedata_level2 = " + d.level + ", = " + d.gamestart);

        Account.Instance.CurrentStarCount = d.starcounts;
        Account.Instance.AllStarCount = d.allstarcounts;
        Account.Instance.MyJewel = d.jewelCounts;
        // PlusBallCount is read from ballCounts and ThunderBallCount from itemCounts, so this
        // pairing must match the fields SaveData holds for each item.
        Account.Instance.PlusBallCount = d.ballCounts;

        Account.Instance.ThunderBallCount = d.itemCounts;

        Account.Instance.DeleteLineCount = d.deletelinecount;
        Account.Instance.PowerBallCount = d.powerballcount;
        Account.Instance.LineupCount = d.lineupcount;
        Account.Instance.MoveBallCount = d.moveballcount;
        Account.Instance.ADFREEBUY = d.adfreebuy;
        Account.Instance.m_gamestart = d.gamestart;
        Account.Instance.m_lastgooglelogin = d.lastgooglelogin;
        Account.Instance.m_adcount = d.adcount;
        Account.Instance.StartPackBUY = d.startpackbuy;

        return d;
    }

    void CheckGoogleLogin()
    {
        // Skips only on a later launch whose last login flag is false. On a fresh install
        // m_gamestart is false, so the login check runs, m_gamestart becomes true and is saved,
        // and later launches skip unless m_lastgooglelogin is true.
        if (Account.Instance.m_gamestart == true && Account.Instance.m_lastgooglelogin == false)
        {
            return;
        }

        GooglePlayMgr.Instance.checkLogIn();
        Account.Instance.m_gamestart = true;
        SaveDataUtility.Save();
    }

    static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {
    }

    public void StartBtn()
    {
        Account.Instance.Move_Scene_Type = 1;//game에서 넘어온상태

        // Slot 1's ad state is the inverse of ADFREEBUY and is set before the scene load.
        if (Account.Instance.ADFREEBUY)
        {
            Account.Instance.SetAdState(1, false);//광고 무료구매상태
        }
        else
        {
            Account.Instance.SetAdState(1, true);//광고 보여주는상태
        }

        SceneManager.LoadScene("AD");
    }
}
