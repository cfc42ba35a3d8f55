using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Build index 0 is the main menu, so track index 0 is scene 1.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            return;
        }

        Destroy(gameObject);
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    public void GoToTrack(int trackIndex)
    {
        SceneManager.LoadScene(trackIndex + 1);
    }
}
