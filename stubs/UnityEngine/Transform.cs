// Unity engine stand-in, not Unity.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component, IEnumerable
{
    private readonly List<Transform> _children = new();

    public void SetParent(Transform parent)
    {
        // Keeps the old parent's link, unlike Unity.
        parent._children.Add(this);
    }

    public IEnumerator GetEnumerator()
    {
        return _children.GetEnumerator();
    }
}
