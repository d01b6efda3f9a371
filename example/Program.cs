// Does the engine's part: builds the scene, then passes on what the player types.
using System;
using UnityEngine;
using UnityEngine.UI;

UIManager ui = new GameObject().AddComponent<UIManager>();
ui.ConfirmW = new GameObject().AddComponent<ConfirmWindow>();
// Starts hidden, so status lines report shown False until an ask command opens it.
ui.ConfirmW.gameObject.SetActive(false);
ui.GameOverW = new GameObject().AddComponent<GameOverWindow>();
GameHUD hud = new GameObject().AddComponent<GameHUD>();
// These are two separate Sprite objects, because the status line tells full hearts from empty ones
// by reference.
hud.FullHeart = new Sprite();
hud.EmptyHeart = new Sprite();
hud.HeartContainer = new GameObject().transform;
for (int i = 0; i < 3; i++)
{
    new GameObject().AddComponent<Image>().gameObject.transform.SetParent(hud.HeartContainer);
}
CharacterBehavior character = new GameObject().AddComponent<CharacterBehavior>();
GameManagerBehavior gameManager = new GameObject().AddComponent<GameManagerBehavior>();
// The Animator is added first, so it is already on that GameObject when AddComponent runs
// ShutterController's Start.
ShutterController shutter = new GameObject().AddComponent<Animator>().gameObject.AddComponent<ShutterController>();
string line;
while ((line = Console.ReadLine()) != null)
{
    // The line splits into at most two parts: "ask Quit now?" gives "ask" and "Quit now?".
    string[] words = line.Split(' ', 2);
    // An unknown first word matches no case, but the status line below is still printed.
    switch (words[0])
    {
        case "ask": ui.ConfirmW.Show(words[1], answer => Console.WriteLine($"answer: {answer}")); break;
        case "yes": ui.ConfirmW.Confirm(); break;
        case "no": ui.ConfirmW.Cancel(); break;
        case "health": character.Health = int.Parse(words[1]); break;
        case "score": gameManager.Score = int.Parse(words[1]); break;
        case "open": shutter.OpenShutter(); break;
        case "close": shutter.CloseShutter(); break;
    }
    // One character per heart: # where the sprite is FullHeart and - otherwise, so health 2 shows
    // ##-.
    string hearts = new string(Array.ConvertAll(hud.Hearts, h => h.sprite == hud.FullHeart ? '#' : '-'));
    Console.WriteLine($"time {Time.timeScale} shown {ui.ConfirmW.gameObject.activeInHierarchy} hearts {hearts}");
}
