// Stand-in for the Google Analytics v4 plugin: a session starts and nothing is reported.
public class GoogleAnalyticsV4
{
    public static GoogleAnalyticsV4 instance = new GoogleAnalyticsV4();

    public void StartSession() { }
}
