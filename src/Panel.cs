using System;
using UnityEngine;

public class MessageBox
{
    public enum ResultType
    {
        Yes,
    }
}

/// <summary>
/// A popup panel: Open shows it, Close hides it and answers its callback with Yes.
/// </summary>
public class Panel : MonoBehaviour
{
    private Action<MessageBox.ResultType> m_callback;

    protected virtual void Awake()
    {
    }

    public void Open()
    {
        gameObject.SetActive(true);
    }

    public virtual bool Close()
    {
        if (!gameObject.activeSelf) return false;
        gameObject.SetActive(false);
        if (m_callback != null)
        {
            m_callback(MessageBox.ResultType.Yes);
        }
        return true;
    }

    public void SetCallback(Action<MessageBox.ResultType> callback)
    {
        m_callback = callback;
    }
}

public static class PanelUtility
{
    /// <summary>Instantiates the panel prefab of that name from Resources.</summary>
    public static T CreatePanel<T>(string name) where T : Panel
    {
        GameObject obj = UnityEngine.Object.Instantiate(Resources.Load<GameObject>(name));
        return obj.GetComponent<T>();
    }
}
