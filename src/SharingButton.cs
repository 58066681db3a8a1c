/*
 * Shares text on Android through Unity's Java bridge. It builds an ACTION_SEND intent of type
 * text/plain that carries the subject and the text as extras, then starts it from the activity the
 * Unity player runs in.
 */
using UnityEngine;

public class SharingButton
{
    /// <summary>Sends an Android share intent with the subject and the text.</summary>
    public void shareText(string subject, string text)
    {
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // Each Intent setter returns the Intent, so the generic Call is used, but the returned
        // objects are not needed.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), text);

        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);
    }
}
