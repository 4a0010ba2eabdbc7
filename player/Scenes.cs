// The scene table: the objects and scripts of each scene, as Unity would load them from the
// game's scene files, which are not part of this repository.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	// Scenes that hold one scripted object and nothing else.
	static readonly Dictionary<string, Type> single = new Dictionary<string, Type>
	{
		{ "startpage", typeof(soundIcon) }, { "interfacing", typeof(soundIcon) },
		{ "about", typeof(aboutScript) }, { "modules", typeof(moduleScript) },
		{ "ScoreScene", typeof(start) }, { "TimedQuizBee", typeof(MainMenuC) },
		{ "highScores", typeof(SaveLoad) }, { "componentSelect", typeof(chooseComp) },
		{ "comp1page", typeof(comp1script) }, { "comp2page", typeof(comp2script) },
		{ "comp3page", typeof(comp3script) }, { "comp4page", typeof(comp4script) },
		{ "comp5page", typeof(comp5script) }, { "comp6page", typeof(comp6script) },
		{ "interfacingmenu", typeof(interfacingmenu) }, { "instructions2", typeof(instructions2) },
		{ "interfacinginstructions", typeof(virtualinterfacinginstructions) },
		{ "interfacinginstructions2", typeof(virtualinterfacinginstructions2) },
		{ "loading", typeof(loadingScript) }, { "congratulations", typeof(congratulationsScript) },
	};

	// Camera pose that itemsPanel2 sets for part N (x, y), and the depth its drag subtracts.
	static readonly float[,] poses =
	{
		{ -0.4350364f, 2.024224f, 4f }, { -0.4350364f, 2.024224f, 4.5f }, { -0.4350364f, 2.024224f, 5f },
		{ -0.4350364f, 1.024224f, 4.5f }, { -0.4350364f, 1.024224f, 4.3f }, { -0.4350364f, 1.024224f, 5f },
		{ -0.4350364f, 4.024224f, 4.5f }, { 1.4350364f, 3.024224f, 3f }, { 1.4350364f, 1.024224f, 3f },
		{ -0.4350364f, 1.024224f, 5f },
	};

	public static IEnumerable<string> Names
	{
		get
		{
			List<string> names = new List<string>(single.Keys);
			names.AddRange(new[] { "components", "virtualinterfacing", "virtualinterfacing2" });
			return names;
		}
	}

	/// <summary>Sets the 1280x720 screen and opens the scene through the table.</summary>
	public static void Open(string scene)
	{
		Screen.SetResolution(1280, 720, false);
		Engine.SceneBuilder = Build;
		Engine.Open(scene);
	}

	static void Build(string scene)
	{
		Type script;
		if (single.TryGetValue(scene, out script))
			Script(new GameObject(script.Name), script);
		else if (scene == "components")
			Components();
		else if (scene == "virtualinterfacing" || scene == "virtualinterfacing2")
			Interfacing();
		else
			Debug.LogError("Level '" + scene + "' couldn't be loaded");
	}

	static void Components()
	{
		MainCamera(new Vector3(0, 0, -10));
		GameObject[] models = new GameObject[11];
		for (int n = 1; n <= 11; n++)
		{
			models[n - 1] = new GameObject("Component" + n);
			models[n - 1].AddComponent<Renderer>();
			if (n <= 10)
			{
				models[n - 1].tag = "Component" + n;
				Script(models[n - 1], typeof(Assets.rotateComponent));
			}
			else
				Script(models[n - 1], typeof(ComponentRotate3));
		}
		description viewer = (description)Script(new GameObject("description"), typeof(description));
		viewer.gComponent11 = models[10];
		// In front of the models, on the left half of the screen.
		GameObject rotator = new GameObject("rotategameobject");
		rotator.AddComponent<Collider>().size = new Vector3(4, 5, 0.1f);
		rotator.transform.position = new Vector3(-2.5f, 0, -5);
	}

	static void Interfacing()
	{
		Camera camera = MainCamera(new Vector3(0, 2.5f, -12));
		Script(new GameObject("interfacingtop"), typeof(interfacingtop));
		MonoBehaviour panel = Script(new GameObject("itemsPanel2"), typeof(itemsPanel2));
		Set(panel, "cm1", camera);
		for (int n = 1; n <= 10; n++)
		{
			GameObject slot = new GameObject("Component" + n);
			slot.tag = "Component" + n;
			slot.AddComponent<Renderer>();
			Script(slot, typeof(highlight));

			GameObject target = new GameObject("component" + n);
			target.AddComponent<Collider>();
			target.transform.position = slot.transform.position = new Vector3(poses[n - 1, 0], poses[n - 1, 1], -poses[n - 1, 2]);

			GameObject part = new GameObject("item" + n);
			part.AddComponent<Collider>().size = new Vector3(0.5f, 0.5f, 0.5f);
			part.AddComponent<Animation>().AddClip("cp" + n + "anim", 1);
			part.transform.position = new Vector3(10 + 2 * n, -10, 0);
			MonoBehaviour item = Script(part, Type.GetType("item" + n + ", Assembly-CSharp"));
			Set(item, "highlightobject", slot);
			Set(item, "coll", target);
			Set(item, "cm1", camera);

			Set(panel, "item" + n, part);
			Set(panel, "gComponent" + n, slot);
			Set(panel, "coll" + n, target);
		}
	}

	static Camera MainCamera(Vector3 position)
	{
		GameObject g = new GameObject("Main Camera");
		g.tag = "MainCamera";
		g.transform.position = position;
		return g.AddComponent<Camera>();
	}

	static void Set(MonoBehaviour script, string field, object value)
	{
		script.GetType().GetField(field).SetValue(script, value);
	}

	/// <summary>Adds the script with an AudioSource, and blank art and sound for what the scene leaves unset.</summary>
	static MonoBehaviour Script(GameObject g, Type type)
	{
		if (g.GetComponent<AudioSource>() == null) g.AddComponent<AudioSource>();
		MonoBehaviour script = (MonoBehaviour)g.AddComponent(type);
		foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null) continue;
			if (f.FieldType == typeof(GUIStyle)) f.SetValue(script, new GUIStyle { name = f.Name });
			else if (f.FieldType == typeof(GUISkin) || f.FieldType == typeof(Texture) || f.FieldType == typeof(Texture2D) || f.FieldType == typeof(AudioClip))
			{
				UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				blank.name = f.Name;
				f.SetValue(script, blank);
			}
		}
		return script;
	}
}
