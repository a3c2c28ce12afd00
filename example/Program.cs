// Plays Unity's part: builds each screen's objects, sends Start and Update, and presses the buttons.
using System;
using UnityEngine;
using UnityEngine.UI;

// Each argument must look like Key=number, such as IsUnlock2=1, because it is split at '=' and the
// second part is parsed as an int into PlayerPrefs before any screen starts.
foreach (string argument in args)
{
    string[] pair = argument.Split('=');
    PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
}

GameObject menu = new();
Text label = menu.AddComponent<Text>();
menu.AddComponent<LevelSelect>();
menu.AddComponent<ShowLevel>();
// SendMessage visits components in the order they were added, so LevelSelect gets Start before
// ShowLevel does.
menu.SendMessage("Start");
Console.WriteLine("Menu: " + label.text);
foreach (string button in new[] { "IncreaseLevel", "IncreaseLevel", "DecreaseLevel" })
{
    menu.SendMessage(button);
    menu.SendMessage("ChangeLevelText");
    Console.WriteLine(button + ": " + label.text);
}
menu.SendMessage("LoadLevel");
Console.WriteLine("Play: level " + Application.loadedLevel + " loaded");

Console.Write("Best scores:\n" + StartScreen<ShowScore>());
Console.WriteLine("Last level:\n" + StartScreen<LastLevelTime>());

GameObject spinner = new();
spinner.AddComponent<Rotate>();
// Fifty frames of 0.02 seconds add up to one second of turning, so the printed angle is the turn
// per second.
Time.deltaTime = 0.02f;
for (int frame = 0; frame < 50; frame++)
    spinner.SendMessage("Update");
Console.WriteLine("Spinner after 50 frames: " + spinner.transform.eulerAngles.y.ToString("F1") + " degrees");

// Play is called directly on an object of its own, not reached through a message.
new GameObject().AddComponent<Play>().LoadLevel(0);
Console.WriteLine("Play scene 0: level " + Application.loadedLevel + " loaded");
menu.SendMessage("ExitGame");
Console.WriteLine("Exit: playing = " + Application.isPlaying);

// Builds a screen from a new Text and one T, sends Start, and returns what the text was left
// holding.
static string StartScreen<T>() where T : MonoBehaviour, new()
{
    GameObject screen = new();
    Text text = screen.AddComponent<Text>();
    screen.AddComponent<T>();
    screen.SendMessage("Start");
    return text.text;
}
