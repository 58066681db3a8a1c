using UnityEngine;

public class GameUnitFactory : Singleton<GameUnitFactory>
{
    /// <summary>Starts the named effect at a world position under the parent.</summary>
    public VisualEffect CreateVisualEffect(string name, Vector3 position, bool loop, Transform parent)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent;
        obj.transform.position = position;
        return obj.AddComponent<VisualEffect>();
    }
}

/// <summary>A running effect. Its art is not part of these scripts, so it shows a blank placeholder.</summary>
public class VisualEffect : MonoBehaviour
{
    public void Stop()
    {
        gameObject.SetActive(false);
    }
}
