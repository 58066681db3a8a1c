// Stand-in for the Google Play Games sign-in service: it activates, and every sign-in answers
// that it failed.
using System;

namespace GooglePlayGames.BasicApi
{
    public enum SignInStatus
    {
        Success,
        Canceled,
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void Authenticate(Action<SignInStatus> callback)
        {
            callback(SignInStatus.Canceled);
        }
    }
}
