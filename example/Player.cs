/*
 * Acts as the Unity player for the game scripts: it builds one privacy script and one rate-us
 * script with stub objects in their fields, then runs each command word in order against them,
 * calling the private Start and OnEnable by reflection. Unknown words do nothing, and both scripts
 * keep their state across the whole list.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Plays the Unity player's part: creates the scripts, fills their fields and forwards each command as a click.
public static class Player
{
    public static void Main(string[] commands)
    {
        var privacy = new PrivacyScript { Privacy = new Button(), Source = new AudioSource(), ClickSound = new AudioClip() };
        var rateUs = new RateUsScript { RateUs = new GameObject("RateUs"), Complete = new GameObject("Complete") };
        foreach (var command in commands)
        {
            if (command == "start") Call(new Loading(), "Start");
            if (command == "tick") privacy.CheckTest(true);
            if (command == "untick") privacy.CheckTest(false);
            // A click on a button that is not interactable is dropped here.
            if (command == "continue" && privacy.Privacy.interactable) privacy.NextScene();
            if (command == "complete") Call(rateUs, "OnEnable");
            if (command == "rate") rateUs.RateUsClick();
            if (command == "close") rateUs.CloseRateUs();
        }
    }

    static void Call(MonoBehaviour script, string method)
    {
        script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
    }
}
