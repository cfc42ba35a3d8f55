// Unity engine stand-in, not Unity.
using System.Linq;

namespace UnityEngine;

public class Component : Object
{
    public GameObject gameObject { get; internal set; }

    public Transform transform
    {
        get { return gameObject.transform; }
    }

    public bool TryGetComponent<T>(out T component)
    {
        // Transform is not in this list, so asking for it gives false here, unlike Unity.
        component = gameObject.Components.OfType<T>().FirstOrDefault();
        return component != null;
    }
}
