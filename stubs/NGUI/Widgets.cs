// Replacement for NGUI, the UI library the game's scripts use: widgets, buttons with their click
// delegates, and the localization table. A small working version: it keeps the state the scripts
// set and read and runs the click delegates; it draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int width = 100;
    public int height = 100;
    public int depth;
    public Color color = new Color(1f, 1f, 1f, 1f);

    public Vector2 localSize { get { return new Vector2(width, height); } }
}

public class UIBasicSprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced,
    }

    public Type type = Type.Simple;
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
    public UIAtlas atlas;
    public Material material;
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture;
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
    public UnityEngine.Object ambigiousFont;
    public int fontSize;
    public bool applyGradient;
}

public class UIAtlas : MonoBehaviour { }

/// <summary>A scale animation; nothing is drawn here, so playing it changes nothing.</summary>
public class TweenScale : MonoBehaviour
{
    public void PlayForward() { }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class EventDelegate
{
    public delegate void Callback();

    public class Parameter
    {
        public UnityEngine.Object obj;
        public System.Type expectedType;
    }

    readonly MonoBehaviour mTarget;
    readonly MethodInfo mMethod;
    readonly Callback mCallback;
    Parameter[] mParameters;

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethod = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        mParameters = new Parameter[mMethod.GetParameters().Length];
    }

    public Parameter[] parameters { get { return mParameters; } }

    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        Host.Invoke(mMethod, mTarget, mParameters.Select(p => (object)p.obj).ToArray());
        return true;
    }

    public static void Execute(List<EventDelegate> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            list[i].Execute();
        }
    }

    /// <summary>Adds a copy with its own parameter array, so the original can be reused.</summary>
    public static EventDelegate Add(List<EventDelegate> list, EventDelegate ev)
    {
        EventDelegate copy = (EventDelegate)ev.MemberwiseClone();
        if (ev.mParameters != null) copy.mParameters = (Parameter[])ev.mParameters.Clone();
        list.Add(copy);
        return copy;
    }
}

public static class Localization
{
    public static string language;

    /// <summary>Whether the game's Localization table (Resources/Localization.txt) has that language column.</summary>
    public static bool HasLanguage(string languageName)
    {
        TextAsset table = Resources.Load<TextAsset>("Localization");
        if (table == null) return false;
        string header = table.text.Split('\n')[0].Trim();
        return header.Split(',').Skip(1).Contains(languageName);
    }
}
