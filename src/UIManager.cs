/*
 * Switches between menu panels by toggling their active state, and forwards quitting and track
 * selection to the game manager singleton.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public static UIManager Instance;

    public GameObject howToPlayMenu;
    public GameObject settingsMenu;
    public GameObject mainMenu;
    public GameObject levelSelectMenu;

    /// <summary>
    /// Keeps the first instance as the shared singleton; any later copy destroys its whole game
    /// object.
    /// </summary>
    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            return;
        }

        Destroy(gameObject);
    }

    public void OnClickPlayButton()
    {
        levelSelectMenu.SetActive(true);
        mainMenu.SetActive(false);
    }

    public void OnClickSettingsButton()
    {
        settingsMenu.SetActive(true);
        mainMenu.SetActive(false);
    }

    public void OnClickHowToPlayButton()
    {
        howToPlayMenu.SetActive(true);
        mainMenu.SetActive(false);
    }

    /// <summary>
    /// Shows the main menu and hides all three sub-menus, so it returns from any of them.
    /// </summary>
    public void OnClickBackButton()
    {
        mainMenu.SetActive(true);
        howToPlayMenu.SetActive(false);
        settingsMenu.SetActive(false);
        levelSelectMenu.SetActive(false);
    }

    public void OnClickQuitButton()
    {
        GameManager.Instance.QuitGame();
    }

    /// <summary>
    /// Track indices are zero-based, so track one maps to index 0.
    /// </summary>
    public void SelectTrackOne()
    {
        GameManager.Instance.GoToTrack(0);
    }

    public void SelectTrackTwo()
    {
        GameManager.Instance.GoToTrack(1);
    }

    public void SelectTrackThree()
    {
        GameManager.Instance.GoToTrack(2);
    }
    public void SelectTrackFour()
    {
        GameManager.Instance.GoToTrack(3);
    }
    public void SelectTrackFive()
    {
        GameManager.Instance.GoToTrack(4);
    }
}
