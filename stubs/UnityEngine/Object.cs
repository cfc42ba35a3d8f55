// Unity engine stand-in, not Unity.
namespace UnityEngine;

public class Object
{
    private bool _destroyed;

    public string name { get; set; }

    /// <summary>
    /// Takes effect at once, unlike Unity, which waits for the frame's end.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj._destroyed = true;
        if (obj is Component component)
        {
            component.gameObject.Components.Remove(component);
        }
    }

    public static implicit operator bool(Object obj)
    {
        return obj != null && !obj._destroyed;
    }
}
