using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers for reading components off a transform hierarchy.
/// </summary>
public static class ComponentUtils
{
    /// <summary>
    /// Gets components of the specified type that are direct children of the parent transform.
    /// </summary>
    public static T[] GetComponentsInChildren<T>(Transform parent) where T : Component
    {
        List<T> components = new();

        // Iterating a Transform visits direct children only, in sibling order; children without T
        // are skipped and an empty parent gives an empty array.
        foreach (Transform child in parent)
        {
            if (child.TryGetComponent(out T component))
            {
                components.Add(component);
            }
        }

        return components.ToArray();
    }
}
