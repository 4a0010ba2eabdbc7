using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps static state (Variables, the engine's scene), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a fresh game: Variables as at launch, nothing stored, an empty log.</summary>
public abstract class Game
{
	static readonly Dictionary<FieldInfo, object> launch = typeof(Variables).GetFields().ToDictionary(f => f, f => f.GetValue(null));

	protected Game()
	{
		foreach (var field in launch) field.Key.SetValue(null, field.Value);
		PlayerPrefs.DeleteAll();
		Engine.Log.Clear();
	}

	protected static string Scene { get { return Engine.SceneName; } }
	protected static List<string> Log { get { return Engine.Log; } }
	protected static IEnumerable<string> Texts { get { return Engine.Drawn.Select(d => d.text); } }

	protected static Drawn Control(string style) { return Engine.Drawn.FirstOrDefault(d => d.style == style); }

	protected static void Click(string style)
	{
		Drawn control = Control(style);
		Assert.NotNull(control);
		Engine.Click(control.centre.x, control.centre.y);
	}

	protected static T Script<T>() where T : Component
	{
		return Engine.Objects.Select(g => g.GetComponent<T>()).First(s => s != null);
	}

	protected static GameObject Object(string name) { return Engine.Objects.Find(g => g.name == name); }

	/// <summary>The names of the models or slots that are shown.</summary>
	protected static string[] Shown()
	{
		return Engine.Objects.Where(g => g.renderer != null && g.renderer.enabled).Select(g => g.name).ToArray();
	}

	/// <summary>Clicks a right or a wrong answer to the question on screen.</summary>
	protected static Drawn Answer(bool right)
	{
		MainMenuC quiz = Script<MainMenuC>();
		int i = Array.IndexOf(quiz.questions, Control("customSkin4.box").text);
		Drawn button = Engine.Drawn.First(d => d.kind == "Button" && (d.text.Substring(3) == quiz.correctAnswers[i]) == right);
		Engine.Click(button.centre.x, button.centre.y);
		return button;
	}

	/// <summary>Plays a whole quiz with this many right answers, up to the results screen.</summary>
	protected static void Quiz(int right)
	{
		Scenes.Open("TimedQuizBee");
		for (int n = 0; n < 30; n++) Answer(n < right);
	}

	/// <summary>Presses part n's panel button, scrolling to it first, drags the part to (x, y) and releases it there.</summary>
	protected static void Place(int n, float x = 640, float y = 360)
	{
		Drawn button = Control("component" + n);
		for (int i = 0; i < 10 && (button == null || button.centre.y > 700); i++)
		{
			Engine.Scroll(130, 360, 200);
			button = Control("component" + n);
		}
		Assert.NotNull(button);
		Engine.Press(button.centre.x, button.centre.y);
		Engine.Move(x, y);
		Engine.Release(x, y);
	}

	protected static int[] Stored(string key)
	{
		return Enumerable.Range(0, 5).Select(i => PlayerPrefs.GetInt(key + i)).ToArray();
	}
}
