// The start: does Unity's part. It opens a scene from the scene table (default startpage) on a
// 1280x720 screen, takes one command a line from standard input, and after each prints the log,
// the scene, the controls drawn and the objects with a renderer.
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	const string Usage = "commands: click X Y, down X Y, move X Y, up X Y, scroll X Y DY, escape, wait SECONDS, load SCENE, quit";
	static int logged;

	static void Main(string[] args)
	{
		Scenes.Open(args.Length > 0 ? args[0] : "startpage");
		Show();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			if (w[0] == "quit") return;
			float[] n = new float[w.Length - 1];
			bool numbers = true;
			for (int i = 1; i < w.Length; i++)
				numbers &= float.TryParse(w[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i - 1]);
			if (w[0] == "load" && w.Length == 2) Scenes.Open(w[1]);
			else if (w[0] == "escape" && w.Length == 1) Engine.Escape();
			else if (!numbers) { Console.WriteLine(Usage); continue; }
			else if (w[0] == "click" && n.Length == 2) Engine.Click(n[0], n[1]);
			else if (w[0] == "down" && n.Length == 2) Engine.Press(n[0], n[1]);
			else if (w[0] == "move" && n.Length == 2) Engine.Move(n[0], n[1]);
			else if (w[0] == "up" && n.Length == 2) Engine.Release(n[0], n[1]);
			else if (w[0] == "scroll" && n.Length == 3) Engine.Scroll(n[0], n[1], n[2]);
			else if (w[0] == "wait" && n.Length == 1) Engine.Wait(n[0]);
			else { Console.WriteLine(Usage); continue; }
			Show();
		}
	}

	static void Show()
	{
		for (; logged < Engine.Log.Count; logged++) Console.WriteLine("> " + Engine.Log[logged]);
		Console.WriteLine("scene " + Engine.SceneName);
		foreach (Drawn d in Engine.Drawn)
			Console.WriteLine("  {0} \"{1}\"{2}{3} rect {4} centre {5:0} {6:0}", d.kind, d.text.Replace("\n", "\\n"),
				d.style == null ? "" : " style " + d.style, d.background == null ? "" : " bg " + d.background, d.rect, d.centre.x, d.centre.y);
		foreach (GameObject g in Engine.Objects)
			if (g.renderer != null)
				Console.WriteLine("  object {0} {1} rotation {2} colour {3}", g.name, g.renderer.enabled ? "shown" : "hidden",
					g.transform.eulerAngles, g.renderer.material.color);
	}
}
