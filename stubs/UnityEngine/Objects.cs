// A plain stand-in for the Unity engine: game objects and their components. Objects here have
// no children, so GetComponentsInChildren finds the object's own components.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>Removes a component from its object.</summary>
		public static void Destroy(Component c)
		{
			c.destroyed = true;
			c.gameObject.components.Remove(c);
		}

		/// <summary>False for null and for a destroyed object.</summary>
		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T) return (T)c;
			return null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
				if (c is T) found.Add((T)c);
			return found.ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.Objects.Find(g => g.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;
		internal bool started;

		/// <summary>Runs the routine to its first yield now; the engine loop resumes it when due.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(new Coroutine { owner = this, routine = routine });
			return null;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double due;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}
		public Vector3 up { get { return rotation * new Vector3(0, 1, 0); } }
		public Vector3 right { get { return rotation * new Vector3(1, 0, 0); } }

		// The scripts turn only in world space.
		public void Rotate(float x, float y, float z, Space relativeTo)
		{
			rotation = Quaternion.Euler(x, y, z) * rotation;
		}

		/// <summary>Turns about an axis, by an angle in degrees.</summary>
		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			rotation = Quaternion.AngleAxis(angle, axis) * rotation;
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material own;
		/// <summary>This renderer's own material, made on first use.</summary>
		public Material material { get { return own ?? (own = new Material { name = name }); } }
	}

	/// <summary>A box centred on the object's position, axis-aligned.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public bool mute;
		public void PlayOneShot(AudioClip clip)
		{
			Engine.Log.Add("sound " + clip.name + (mute ? " (muted)" : ""));
		}
	}

	public class AnimationState
	{
		public float length;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> clips = new Dictionary<string, AnimationState>();
		public void AddClip(string clipName, float length) { clips[clipName] = new AnimationState { length = length }; }
		public AnimationState this[string clipName] { get { AnimationState s; clips.TryGetValue(clipName, out s); return s; } }

		public bool Play(string clipName)
		{
			if (!clips.ContainsKey(clipName)) return false;
			Engine.Log.Add("animation " + clipName);
			return true;
		}
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	/// <summary>A camera with a 60 degree vertical field of view, looking along +z.</summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main
		{
			get
			{
				GameObject g = Engine.Objects.Find(o => o.tag == "MainCamera" && o.GetComponent<Camera>());
				return g == null ? null : g.GetComponent<Camera>();
			}
		}

		// World units per pixel at distance 1.
		float Scale { get { return (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) / (Screen.height / 2f); } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float s = Scale * p.z;
			return transform.position + new Vector3((p.x - Screen.width / 2f) * s, (p.y - Screen.height / 2f) * s, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 d = w - transform.position;
			float s = Scale * d.z;
			return new Vector3(d.x / s + Screen.width / 2f, d.y / s + Screen.height / 2f, d.z);
		}

		public Ray ScreenPointToRay(Vector3 p)
		{
			return new Ray(transform.position, ScreenToWorldPoint(new Vector3(p.x, p.y, 1)) - transform.position);
		}
	}

	public static class Physics
	{
		/// <summary>The nearest enabled box collider that the ray meets within distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit { distance = float.MaxValue };
			foreach (Collider c in Engine.Colliders())
			{
				float near = 0, far = distance;
				Vector3 min = c.transform.position - c.size * 0.5f, max = c.transform.position + c.size * 0.5f;
				float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
				float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
				for (int i = 0; i < 3 && near <= far; i++)
				{
					if (Math.Abs(d[i]) < 1e-9f)
					{
						if (o[i] < lo[i] || o[i] > hi[i]) near = far + 1;
						continue;
					}
					float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (near <= far && near < hit.distance) hit = new RaycastHit { collider = c, distance = near };
			}
			return hit.collider != null;
		}
	}
}
