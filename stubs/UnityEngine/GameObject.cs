// Unity engine stand-in, not Unity.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject : Object
{
    internal readonly List<Component> Components = new();
    private readonly List<Component> _notAwake = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { gameObject = this };
    }

    public Transform transform { get; }

    public bool activeSelf { get; private set; } = true;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        Components.Add(component);
        _notAwake.Add(component);
        SetActive(activeSelf);
        return component;
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
        // Only activeSelf counts, so children of inactive parents still wake, unlike Unity, which
        // waits for activeInHierarchy.
        while (value && _notAwake.Count > 0)
        {
            Component component = _notAwake[0];
            _notAwake.RemoveAt(0);
            component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
