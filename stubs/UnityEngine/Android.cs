// Stand-in for the Android device behind Unity's AndroidJavaClass/AndroidJavaObject: the default
// locale comes from this machine's LANG, and a share intent is carried out by printing it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        protected readonly string className;
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            // The constructor arguments are ignored.
            this.className = className;
        }

        public T Call<T>(string methodName, params object[] args)
        {
            if (className == "java.util.Locale")
            {
                return (T)fields[methodName];
            }
            if (className == "android.content.Intent")
            {
                fields[methodName == "putExtra" ? (string)args[0] : methodName] = args[args.Length - 1];
                return (T)(object)this;
            }
            throw new NotSupportedException(className + "." + methodName);
        }

        public void Call(string methodName, params object[] args)
        {
            AndroidJavaObject intent = (AndroidJavaObject)args[0];
            if (methodName != "startActivity" || !"android.intent.action.SEND".Equals(intent.fields["setAction"]))
            {
                throw new NotSupportedException(className + "." + methodName);
            }
            // Starting the share intent only prints its subject and text, whereas on a device
            // Android would launch an app that handles ACTION_SEND.
            Console.WriteLine("Share: " + intent.fields["android.intent.extra.SUBJECT"] + " | " + intent.fields["android.intent.extra.TEXT"]);
        }

        /// <summary>The default locale: language and country from LANG, e.g. de_DE.UTF-8 gives de and DE.</summary>
        internal static AndroidJavaObject DefaultLocale()
        {
            string lang = Environment.GetEnvironmentVariable("LANG") ?? string.Empty;
            string tag = lang.Split('.', '@')[0];
            string[] parts = tag.Split('_');
            AndroidJavaObject locale = new AndroidJavaObject("java.util.Locale");
            // An empty, C or POSIX LANG gives English, whereas a real device reports its own
            // configured locale.
            locale.fields["getLanguage"] = tag == string.Empty || tag == "C" || tag == "POSIX" ? "en" : parts[0];
            locale.fields["getCountry"] = parts.Length > 1 ? parts[1] : string.Empty;
            return locale;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (className == "java.util.Locale" && methodName == "getDefault")
            {
                return (T)(object)DefaultLocale();
            }
            throw new NotSupportedException(className + "." + methodName);
        }

        public T GetStatic<T>(string fieldName)
        {
            switch (className + "." + fieldName)
            {
                case "android.content.Intent.ACTION_SEND": return (T)(object)"android.intent.action.SEND";
                case "android.content.Intent.EXTRA_SUBJECT": return (T)(object)"android.intent.extra.SUBJECT";
                case "android.content.Intent.EXTRA_TEXT": return (T)(object)"android.intent.extra.TEXT";
                // This gives a fresh object on each read, unlike Unity, where it is the one
                // running activity.
                case "com.unity3d.player.UnityPlayer.currentActivity": return (T)(object)new AndroidJavaObject("android.app.Activity");
            }
            throw new NotSupportedException(className + "." + fieldName);
        }
    }
}
