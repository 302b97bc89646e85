/*
 * Builds one scene from the arguments, then simulates frames of 0.02 seconds, clicking the button
 * whenever its collider is enabled. FixedUpdate runs once per 0.02 of scaled time, so a lower
 * timeScale calls it less often. Each simulated second prints timeScale and the cooldown text.
 */
using System;
using TMPro;
using UnityEngine;

// Does the engine's part for one scene. Arguments: slowAmount slowCD slowTime seconds.
public static class Program
{
    public static void Main(string[] args)
    {
        var zone = new GameObject("gameZone").AddComponent<levelsNstuff>();
        zone.slowAmount = float.Parse(args[0]);
        zone.slowCD = float.Parse(args[1]);
        zone.slowTime = float.Parse(args[2]);
        // The single sound is named freezeTime, because AddComponent copies its object's name.
        new GameObject("audioManager").AddComponent<audioManager>().sounds = new[] { new GameObject("freezeTime").AddComponent<AudioSource>() };

        var button = new GameObject("timeSlow");
        var collider = button.AddComponent<BoxCollider2D>();
        button.AddComponent<SpriteRenderer>();
        var slow = button.AddComponent<timeSlow>();
        slow.gameZone = zone.gameObject;
        slow.cdTimer = button.AddComponent<TMP_Text>();
        button.SendMessage("Start");
        Time.timeScale = 1;

        // Example: a seconds argument of 3 gives 150 frames.
        float gameTime = 0, frames = float.Parse(args[3]) * 50;
        for (int frame = 1; frame <= frames; frame++)
        {
            // Clicks stay locked through the first 50 frames, one second.
            zone.unlockTimeFreeze = frame > 50;
            if (collider.enabled)
                button.SendMessage("OnMouseDown");
            // At timeScale 0.5 each frame adds 0.01, so FixedUpdate runs about every second frame,
            // and any remainder carries into the next frame.
            for (gameTime += Time.deltaTime * Time.timeScale; gameTime >= Time.deltaTime; gameTime -= Time.deltaTime)
                button.SendMessage("FixedUpdate");
            button.SendMessage("Update");
            if (frame % 50 == 0)
                Console.WriteLine($"{frame / 50} s: timeScale {Time.timeScale}, cooldown {slow.cdTimer.text}");
        }
    }
}
