/*
 * xUnit tests that build GameObjects and add components through the engine stubs, where
 * AddComponent runs Awake at once on an active object. They check menu switching, singleton
 * handling, scene and quit events, waypoint hazard mapping, waypoint grouping and range checks.
 * UIManager.Instance and the stub events are static, so state left by earlier tests carries over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    [Fact]
    public void MenuButtonsShowOneMenuAtATime()
    {
        UIManager ui = new GameObject("UI").AddComponent<UIManager>();
        ui.mainMenu = new GameObject("MainMenu");
        ui.levelSelectMenu = new GameObject("LevelSelectMenu");
        ui.settingsMenu = new GameObject("SettingsMenu");
        ui.howToPlayMenu = new GameObject("HowToPlayMenu");

        // New GameObjects start active, so this first Back must leave only the main menu showing.
        ui.OnClickBackButton();
        AssertShowing(ui, ui.mainMenu);
        ui.OnClickPlayButton();
        AssertShowing(ui, ui.levelSelectMenu);
        ui.OnClickBackButton();
        ui.OnClickSettingsButton();
        AssertShowing(ui, ui.settingsMenu);
        ui.OnClickBackButton();
        ui.OnClickHowToPlayButton();
        AssertShowing(ui, ui.howToPlayMenu);
    }

    [Fact]
    public void SecondUIManagerGivesWay()
    {
        // Instance may still hold a UIManager from another test; clearing it lets first take it.
        UIManager.Instance = null;
        UIManager first = new GameObject("UI").AddComponent<UIManager>();
        UIManager second = new GameObject("UI").AddComponent<UIManager>();

        Assert.Same(first, UIManager.Instance);
        // Object's implicit bool turns false once Destroy marks the object, so this checks that
        // second destroyed its GameObject.
        Assert.False(second.gameObject);
    }

    [Fact]
    public void TrackButtonsLoadTheirScenesAndQuitButtonQuits()
    {
        // If an earlier test already set GameManager.Instance, this one destroys its own
        // GameObject in Awake and the older one serves.
        new GameObject("Game").AddComponent<GameManager>();
        UIManager ui = new GameObject("UI").AddComponent<UIManager>();
        int loaded = 0;
        bool quit = false;
        SceneManager.sceneLoaded += index => loaded = index;
        Application.quitting += () => quit = true;

        ui.SelectTrackOne();
        // Scene 1 for track one matches GoToTrack adding one: track index 0 becomes 1.
        Assert.Equal(1, loaded);
        ui.SelectTrackFive();
        Assert.Equal(5, loaded);
        ui.OnClickQuitButton();
        Assert.True(quit);
    }

    [Theory]
    [InlineData(WaypointType.CheckPoint, WaypointHazardType.Null)]
    [InlineData(WaypointType.BoostStart, WaypointHazardType.Boost)]
    [InlineData(WaypointType.BoostAndHazardStart, WaypointHazardType.Hazard)]
    public void WaypointHazardTypeFollowsItsType(WaypointType type, WaypointHazardType expected)
    {
        GameObject gameObject = new("Waypoint");
        // Deactivating first holds back Awake until the later SetActive(true), so it runs after
        // the type is set.
        gameObject.SetActive(false);
        Waypoint waypoint = gameObject.AddComponent<Waypoint>();
        typeof(Waypoint).GetProperty("WaypointType").SetValue(waypoint, type);
        gameObject.SetActive(true);

        Assert.Equal(expected, waypoint.HazardType);
    }

    [Fact]
    public void WaypointManagerListsDirectChildWaypointsOfEachGroup()
    {
        GameObject track = new("Track");
        GameObject first = Child("Group", track);
        GameObject second = Child("Group", track);
        Waypoint a = Child("A", first).AddComponent<Waypoint>();
        // This Waypoint sits two levels under the group, so it must not be listed: only direct
        // children count.
        Child("Nested", Child("Empty", first)).AddComponent<Waypoint>();
        Waypoint b = Child("B", first).AddComponent<Waypoint>();
        Waypoint c = Child("C", second).AddComponent<Waypoint>();
        // Added last, since AddComponent runs Awake at once.
        first.AddComponent<WaypointGroup>();
        second.AddComponent<WaypointGroup>();
        WaypointManager manager = track.AddComponent<WaypointManager>();

        Assert.Equal(2, manager.GetWaypointGroupCount());
        Assert.Equal(new[] { a, b }, manager.GetWaypointsInGroup(0));
        Assert.Equal(new[] { c }, manager.GetWaypointsInGroup(1));
        // Indexes outside 0 to count minus one give null.
        Assert.Null(manager.GetWaypointsInGroup(-1));
        Assert.Null(manager.GetWaypointsInGroup(2));
    }

    [Fact]
    public void IsWithinRangeExcludesTheRangeItself()
    {
        // The points are 5 apart: 5.1 includes them, but exactly 5 does not, so the check is
        // strict.
        Assert.True(MathUtils.IsWithinRange(new(0, 0, 0), new(3, 4, 0), 5.1f));
        Assert.False(MathUtils.IsWithinRange(new(0, 0, 0), new(3, 4, 0), 5));
    }

    private static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new(name);
        child.transform.SetParent(parent.transform);
        return child;
    }

    private static void AssertShowing(UIManager ui, GameObject showing)
    {
        foreach (GameObject menu in new[] { ui.mainMenu, ui.levelSelectMenu, ui.settingsMenu, ui.howToPlayMenu })
        {
            Assert.Equal(menu == showing, menu.activeSelf);
        }
    }
}
