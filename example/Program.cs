// Does the engine's part for the main menu (see README):
//   dotnet run --project example -- [android] <best kills> <total kills> [button ...]
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static GameObject loadingPanel;

    public static void Main(string[] args)
    {
        if (args[0] == "android")
        {
            Application.platform = RuntimePlatform.Android;
            args = args[1..];
        }
        PlayerPrefs.SetInt("highScoreKey", int.Parse(args[0]));
        PlayerPrefs.SetInt("totalKey", int.Parse(args[1]));
        GameObject menu = OpenMenu();
        foreach (string button in args[2..])
            foreach (MonoBehaviour script in menu.components)
                script.GetType().GetMethod(button)?.Invoke(script, null);

        MenuSCoreboard board = menu.GetComponent<MenuSCoreboard>();
        Console.WriteLine(board.Besttxt.text + "\n" + board.Totaltxt.text
            + "\nLoading panel shows: " + loadingPanel.activeSelf
            + "\nTutorial panel shows: " + menu.GetComponent<Tutorial>().panel.activeSelf
            + "\nTime.timeScale: " + Time.timeScale);
    }

    // Lays out the main menu as its scene does and starts its scripts.
    public static GameObject OpenMenu()
    {
        new GameObject("AdManager").AddComponent<AdManager>();
        GameObject canvas = new GameObject("MainMenuCanvas", new GameObject("Main Menu"));
        loadingPanel = new GameObject("LoadingPanel", canvas);
        GameObject tutorialPanel = new GameObject("TutorialPanel", canvas);
        tutorialPanel.SetActive(false);

        GameObject menu = new GameObject("Menu", canvas);
        MenuSCoreboard board = menu.AddComponent<MenuSCoreboard>();
        board.Besttxt = new GameObject("BestText", canvas).AddComponent<Text>();
        board.Totaltxt = new GameObject("TotalText", canvas).AddComponent<Text>();
        LevelLockS levelLock = menu.AddComponent<LevelLockS>();
        levelLock.limitbest = 20;
        levelLock.limitTotal = 100;
        levelLock.scene = "Level 2";
        menu.AddComponent<Scenemanager>().scene = "Level 1";
        menu.AddComponent<RateUS>();
        menu.AddComponent<Tutorial>().panel = tutorialPanel;

        foreach (MonoBehaviour script in menu.components)
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        // Start finds the loading panel only while it is active; the menu then shows with it hidden.
        loadingPanel.SetActive(false);
        return menu;
    }
}
