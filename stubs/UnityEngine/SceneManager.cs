// Unity engine stand-in, not Unity.
using System;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static event Action<int> sceneLoaded;

    public static void LoadScene(int sceneBuildIndex)
    {
        // Fires at once with only the index, unlike Unity.
        sceneLoaded?.Invoke(sceneBuildIndex);
    }
}
