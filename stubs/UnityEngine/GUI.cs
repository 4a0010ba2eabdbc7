// A plain stand-in for the Unity engine's immediate-mode GUI. Nothing is drawn: during the Repaint
// event each control is recorded in Engine.Drawn with its screen rectangle, text and style.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum EventType { MouseDown, MouseUp, MouseDrag, ScrollWheel, Repaint, Used }

	public class Event
	{
		public static Event current { get; internal set; }
		public EventType type;
		public Vector2 mousePosition;
		public Vector2 delta;
		public void Use() { type = EventType.Used; }
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState();
		public float fixedWidth;
	}

	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
		GUIStyle Style(string kind)
		{
			GUIStyle s;
			if (!styles.TryGetValue(kind, out s)) styles[kind] = s = new GUIStyle { name = name + "." + kind };
			return s;
		}
		public GUIStyle label { get { return Style("label"); } }
		public GUIStyle box { get { return Style("box"); } }
		public GUIStyle button { get { return Style("button"); } }
		public GUIStyle window { get { return Style("window"); } }
		public GUIStyle verticalScrollbar { get { return Style("verticalScrollbar"); } }
		public GUIStyle verticalScrollbarThumb { get { return Style("verticalScrollbarThumb"); } }
	}

	/// <summary>One control as the screen shows it.</summary>
	public class Drawn
	{
		public string kind, text, style, background;
		public Rect rect;
		public Vector2 centre { get { return new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2); } }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly GUISkin defaultSkin = new GUISkin { name = "default" };
		static GUISkin current;
		public static GUISkin skin { get { return current ?? defaultSkin; } set { current = value; } }

		// Where the current group's coordinates start on screen, and the view that clips it.
		static Vector2 origin;
		static Rect? clip;
		static readonly Stack<(Vector2, Rect?)> groups = new Stack<(Vector2, Rect?)>();

		/// <summary>Called by the engine loop before each script's OnGUI.</summary>
		internal static void Begin(Vector2 screenMouse)
		{
			current = null;
			origin = Vector2.zero;
			clip = null;
			groups.Clear();
			Event.current.mousePosition = screenMouse;
		}

		static void Record(string kind, Rect rect, string text, GUIStyle style, Texture texture = null)
		{
			if (Event.current.type != EventType.Repaint) return;
			Rect onScreen = new Rect(rect.x + origin.x, rect.y + origin.y, rect.width, rect.height);
			if (clip.HasValue && !clip.Value.Overlaps(onScreen)) return;
			Texture background = texture ?? (style == null ? null : style.normal.background);
			Engine.Drawn.Add(new Drawn { kind = kind, rect = onScreen, text = text, style = style == null ? null : style.name, background = background == null ? null : background.name });
		}

		public static void Label(Rect position, string text) { Label(position, text, skin.label); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, style); }
		public static void Box(Rect position, string text) { Box(position, text, skin.box); }
		public static void Box(Rect position, string text, GUIStyle style) { Record("Box", position, text, style); }
		public static void DrawTexture(Rect position, Texture image) { Record("DrawTexture", position, "", null, image); }

		public static bool Button(Rect position, string text) { return Button(position, text, skin.button); }

		/// <summary>True on a mouse release inside the button, which uses the event.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("Button", position, text, style);
			Event e = Event.current;
			if (e.type != EventType.MouseUp || !position.Contains(e.mousePosition)) return false;
			e.Use();
			return true;
		}

		static void Push(Vector2 shift, Rect? view)
		{
			groups.Push((origin, clip));
			origin = origin + shift;
			clip = view;
			Event.current.mousePosition = Event.current.mousePosition - shift;
		}

		static void Pop()
		{
			Vector2 before = origin;
			(origin, clip) = groups.Pop();
			Event.current.mousePosition = Event.current.mousePosition + (before - origin);
		}

		/// <summary>Content point p shows at position + p - scroll; the wheel over the view scrolls it.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Event e = Event.current;
			if (e.type == EventType.ScrollWheel && position.Contains(e.mousePosition))
			{
				scrollPosition.x = Clamp(scrollPosition.x + e.delta.x, viewRect.width - position.width);
				scrollPosition.y = Clamp(scrollPosition.y + e.delta.y, viewRect.height - position.height);
				e.Use();
			}
			Push(new Vector2(position.x, position.y) - scrollPosition, new Rect(position.x + origin.x, position.y + origin.y, position.width, position.height));
			return scrollPosition;
		}

		static float Clamp(float value, float max)
		{
			return value < 0 || max <= 0 ? 0 : value > max ? max : value;
		}

		public static void EndScrollView() { Pop(); }

		/// <summary>Draws the window and calls func with coordinates local to it.</summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Record("Window", clientRect, text, skin.window);
			Push(new Vector2(clientRect.x, clientRect.y), clip);
			func(id);
			Pop();
			return clientRect;
		}
	}
}
