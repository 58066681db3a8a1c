// Stand-in for the OneSignal push-notification SDK: initialisation is accepted and no notification
// ever arrives.
public class OSNotificationOpenedResult { }

public static class OneSignal
{
    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public enum OSInFocusDisplayOption
    {
        Notification,
    }

    public static OSInFocusDisplayOption inFocusDisplayType;

    public static Builder StartInit(string appId, string googleProjectNumber)
    {
        return new Builder();
    }

    public class Builder
    {
        public Builder HandleNotificationOpened(NotificationOpened handler)
        {
            return this;
        }

        public void EndInit() { }
    }
}
