// Stand-in for the Unity engine.
using System.Numerics;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		List<Component> components = new();
		public GameObject() {
			transform = new() { gameObject = this };
			Engine.Objects.Add(this);
		}
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() {
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static GameObject FindWithTag(string tag) => Engine.Objects.Find(o => o.activeSelf && o.tag == tag);
		public void SendMessage(string method, object value) => components.ForEach(c => c.Call(method, value));
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		internal void Call(string method, params object[] args) =>
			GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, args);
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
		public MonoBehaviour() => Invoke("Start", 0);
		public void Invoke(string method, float time) => Engine.Invokes.Add((Time.time + time, () => Call(method)));
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform : Component {
		public Vector3 forward = Vector3.UnitZ;
		List<Transform> children = new();
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		/// <summary>
		/// This only appends to the new parent's list, whereas Unity's SetParent also detaches the
		/// child from any old parent.
		/// </summary>
		public void SetParent(Transform parent) => parent.children.Add(this);
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public void AddForce(Vector3 force) => velocity += force * Engine.FrameTime;
	}

	public class Collider : Component { }
	public static class Time { public static float timeScale = 1, time; }
	public static class AudioListener { public static bool pause; }

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		/// <summary>
		/// A missing key throws here, whereas Unity's GetInt returns 0.
		/// </summary>
		public static int GetInt(string key) => ints[key];
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Engine {
		public const float FrameTime = 1 / 64f;
		internal static List<GameObject> Objects = new();
		internal static List<(float time, Action call)> Invokes = new();
		public static void Run(float seconds) {
			for (float t = 0; t < seconds; t += FrameTime) {
				Time.time += FrameTime * Time.timeScale;
				foreach (var due in Invokes.FindAll(i => i.time <= Time.time)) {
					Invokes.Remove(due);
					due.call();
				}
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Component { public bool interactable; }
}

namespace UnityEngine.SceneManagement {
	public record struct Scene(int buildIndex, string name);

	public static class SceneManager {
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(int index) => Load(new(index, null));
		public static void LoadScene(string name) => Load(new(0, name));
		/// <summary>
		/// The scene is replaced at once here, whereas Unity completes LoadScene on the next frame.
		/// </summary>
		static void Load(Scene scene) {
			active = scene;
			Engine.Objects.Clear();
			Engine.Invokes.Clear();
		}
	}
}

namespace UnityEngine.Advertisements { }
