using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class GooglePlayMgr : Singleton<GooglePlayMgr>
{
    public void activePlayGame()
    {
        PlayGamesPlatform.Activate();
    }

    /// <summary>Signs in to Google Play Games and saves whether it worked.</summary>
    public void checkLogIn()
    {
        PlayGamesPlatform.Instance.Authenticate((status) =>
        {
            Account.Instance.m_lastgooglelogin = status == SignInStatus.Success;
            Account.Instance.MYNGUIDebug("GooglePlayMgr.checkLogIn = " + status);
            SaveDataUtility.Save();
        });
    }
}
