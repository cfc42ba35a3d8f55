// Unity engine stand-in, not Unity.
using System;

namespace UnityEngine;

public static class Application
{
    public static event Action quitting;

    public static void Quit()
    {
        quitting?.Invoke();
    }
}
