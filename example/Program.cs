/*
 * Drives an AdScript through a fixed number of frames at 30 per second, with a player whose path
 * depends on the mode, and returns the player's two sounds.
 */
using UnityEngine;

Program.Play(args.Length > 0 ? args[0] : "", 300);

partial class Program
{
    internal static AudioSource[] Play(string mode, int frames)
    {
        PlayerPrefs.SetString("GameMode", mode);
        var sounds = new[] { new AudioSource(), new AudioSource() };
        var player = new GameObject(mode == "VR" ? "CardboardMain/MainPlayer" : "Camera/MainPlayer", sounds);
        var script = new AdScript();
        for (int frame = 0; frame < frames; frame++)
        {
            // Sixty frames have already run at 1/30 s each, so the player is tagged dead at two
            // seconds of simulated time.
            if (frame == 60) player.tag = "PlayerDead";
            script.RunFrame(1f / 30);
        }
        return sounds;
    }
}
