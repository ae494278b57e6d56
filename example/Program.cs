// The host: plays Unity's part. It registers the game's scenes, loads scene 0 and runs the frame
// loop for the number of frames given on its command line (300 by default), while the game's own
// log lines are printed as they come.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
	static int Main(string[] args)
	{
		int frames = args.Length > 0 ? int.Parse(args[0]) : 300;

		// Scene 0 will hold csStartManager; until it is built the scene is empty.
		SceneManager.AddScene("Start", () => { });

		SceneManager.LoadScene(0);
		Engine.Run(frames);
		Console.WriteLine(Engine.HasQuit ? "Quit at frame " + Time.frameCount : "Ran " + Time.frameCount + " frames");
		return 0;
	}
}
