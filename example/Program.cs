/*
 * Drives the menus from the console. It creates a GameManager and a UIManager and gives the
 * UIManager four menu objects, with only the main menu shown. Each input line is then taken as the
 * name of a UIManager method, invoked by reflection, and followed by a list of the active menus.
 * Loading a scene or quitting prints a message and exits.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

new GameObject("GameManager").AddComponent<GameManager>();
UIManager ui = new GameObject("UIManager").AddComponent<UIManager>();
GameObject[] menus =
{
    ui.mainMenu = new GameObject("MainMenu"),
    ui.levelSelectMenu = new GameObject("LevelSelectMenu"),
    ui.settingsMenu = new GameObject("SettingsMenu"),
    ui.howToPlayMenu = new GameObject("HowToPlayMenu")
};
foreach (GameObject submenu in menus.Skip(1))
{
    submenu.SetActive(false);
}

SceneManager.sceneLoaded += index => End($"Scene {index} loaded");
Application.quitting += () => End("The game quit");
PrintMenus();
string line;
while ((line = Console.ReadLine()) != null)
{
    // DeclaredOnly leaves out inherited public methods such as TryGetComponent.
    MethodInfo button = typeof(UIManager).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    if (button == null)
    {
        Console.WriteLine($"No button named '{line}'");
        continue;
    }

    button.Invoke(ui, null);
    PrintMenus();
}

void PrintMenus()
{
    Console.WriteLine(string.Join(", ", menus.Where(menu => menu.activeSelf).Select(menu => menu.name)));
}

void End(string message)
{
    Console.WriteLine(message);
    Environment.Exit(0);
}
