// A plain stand-in for the Unity engine, which can't run here: only what the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		/// <summary>
		/// Removes the object from the scene at once in this stub, unlike Unity, which destroys it
		/// after the current frame's update loop.
		/// </summary>
		public static void Destroy(GameObject obj) { GameObject.scene.Remove(obj); }

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			var clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			// Copies only the components, shallowly and without children, unlike Unity, which
			// clones the whole hierarchy.
			foreach (var c in original.components) {
				var copy = (Component)c.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			return clone;
		}
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public List<Component> components = new();
		public string tag;
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf = value; }
		public static GameObject Find(string name) => scene.Find(g => g.name == name && g.activeInHierarchy);

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public void SendMessage(string methodName, object value = null) {
			// Only public methods are found and a missing one is skipped silently, unlike Unity,
			// which also calls non-public methods and by default logs an error when nothing
			// receives the message.
			foreach (var c in components.ToArray())
				c.GetType().GetMethod(methodName)?.Invoke(c, value == null ? null : new[] { value });
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Light light => gameObject.GetComponent<Light>();
	}

	public class Behaviour : Component {}
	public class MonoBehaviour : Behaviour {}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		static Quaternion Axis(float degrees, float ax, float ay, float az) {
			float half = degrees * MathF.PI / 360, s = MathF.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(half));
		}

		// Unity turns about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z) => Axis(y, 0, 1, 0) * Axis(x, 1, 0, 0) * Axis(z, 0, 0, 1);

		public static Quaternion LookRotation(Vector3 forward) {
			float length = MathF.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
			return Euler(-MathF.Asin(forward.y / length) * 180 / MathF.PI, MathF.Atan2(forward.x, forward.z) * 180 / MathF.PI, 0);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v) {
			var r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}
	}

	public struct Color(float r, float g, float b, float a) {
		public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
	}

	public struct Rect(float x, float y, float width, float height) {
		public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public class Material : Object { public Color color; }
	public class Renderer : Component { public Material material = new Material(); }
	public class TextMesh : Component { public string text; }
	public class Light : Behaviour { public float intensity; }
	public class AudioClip : Object {}
	public class Collider : Component {}
	public class Collision { public GameObject gameObject; }
	public class GUISkin : Object {}

	public class AudioSource : Behaviour {
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class ParticleSystem : Component {
		public int particleCount;
		public void Emit(int count) { particleCount += count; }
	}

	/// <summary>
	/// Button draws nothing and is true on the frame the mouse is pressed over it, whereas Unity's
	/// is true when the mouse is released over it.
	/// </summary>
	public static class GUI {
		public static GUISkin skin;

		// GUI points count from the top left, screen points from the bottom left.
		public static bool Button(Rect position, string text) =>
			Input.GetMouseButtonDown(0) && position.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0));
	}

	public static class Screen {
		public static int width = 800, height = 600;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Input {
		public static Vector3 mousePosition;
		// What is pressed in this frame: a key's name, or "mouse" and a button's number.
		public static string pressed;
		public static bool GetMouseButtonDown(int button) => pressed == "mouse" + button;
		public static bool GetKeyDown(string name) => pressed == name;
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool isPlaying = true;
		/// <summary>
		/// Only records the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void Quit() { isPlaying = false; }
	}

	public static class Random {
		static System.Random generator = new();
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
