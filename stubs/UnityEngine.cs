// Stand-in for the Unity engine: not Unity, only the members that the game's scripts and the example
// call. Objects and components, taps by SendMessage, coroutines on a simulated clock, scenes loaded
// by name, PlayerPrefs in a plain key=value file, and the device's vibration shown as a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	/// <summary>
	/// The engine's own side, which Unity hides and the example drives: the scene's objects, the
	/// clock, the scenes that can be loaded and the record of what was heard or called.
	/// </summary>
	public static class Engine {

		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static List<GameObject> Objects { get; private set; } = new List<GameObject>();
		public static string SceneName { get; private set; }
		public static double Time { get; private set; }
		public static readonly List<string> Events = new List<string>();
		/// <summary>Called with each sound, vibration and ad call as it happens.</summary>
		public static Action<string> Shown;

		static List<Coroutine> routines = new List<Coroutine>();
		static long frame;

		public static bool Waiting { get { return routines.Count > 0; } }

		public static void Record(string what) {
			Events.Add(what);
			if (Shown != null) Shown(what);
		}

		/// <summary>Moves the clock on by one frame and resumes the coroutines that are due.</summary>
		public static void Step(double seconds) {
			Time += seconds;
			frame++;
			foreach (Coroutine r in routines.ToArray()) {
				if (!r.stopped && (r.wake >= 0 ? Time >= r.wake - 1e-9 : frame >= r.wakeFrame)) Resume(r);
			}
		}

		internal static void Start(Coroutine r) {
			routines.Add(r);
			Resume(r);
		}

		static void Resume(Coroutine r) {
			if (!r.body.MoveNext() || r.stopped) {
				Stop(r);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.wake = wait != null ? Time + wait.seconds : -1;
			r.wakeFrame = frame + 1;
		}

		static void Stop(Coroutine r) {
			r.stopped = true;
			routines.Remove(r);
		}

		internal static void StopAll(GameObject owner) {
			foreach (Coroutine r in routines.Where(r => r.owner.gameObject == owner).ToArray()) Stop(r);
		}

		internal static void Load(string name) {
			foreach (Coroutine r in routines.ToArray()) Stop(r);
			Objects = new List<GameObject>();
			SceneName = name;
			Scenes[name]();
			foreach (GameObject o in Objects.ToArray()) {
				if (!o.activeSelf) continue;
				foreach (MonoBehaviour script in o.components.OfType<MonoBehaviour>()) script.Call("Start");
			}
		}
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal double wake;
		internal long wakeFrame;
		internal bool stopped;
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class GameObject {
		public string name;
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name) {
			this.name = name;
			Engine.Objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value) {
			active = value;
			if (!value) Engine.StopAll(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component {
			return components.OfType<T>().ToArray();
		}

		public void SendMessage(string method) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray()) script.Call(method);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine r = new Coroutine { owner = this, body = routine };
			Engine.Start(r);
			return r;
		}

		internal void Call(string method) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) m.Invoke(this, null);
		}
	}

	public class BoxCollider : Component {
		public bool enabled = true;
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1f; }
	}

	public class AudioClip {
		public string name;
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
			Engine.Record((loop ? "music: " : "sound: ") + clip.name);
		}

		public void Stop() {
			if (isPlaying) Engine.Record("stops: " + clip.name);
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip sound) {
			Engine.Record("sound: " + sound.name);
		}
	}

	public static class Application {
		public static void LoadLevel(string name) { Engine.Load(name); }
	}

	public static class Handheld {
		public static void Vibrate() { Engine.Record("vibrates"); }
	}

	/// <summary>
	/// Preferences in a text file of key=value lines, read on each get and written on each set. The
	/// file is the setting PLAYERPREFS_FILE, else playerprefs.txt in the working folder.
	/// </summary>
	public static class PlayerPrefs {
		public static string FilePath = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

		static Dictionary<string, string> Read() {
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (!File.Exists(FilePath)) return values;
			foreach (string line in File.ReadAllLines(FilePath)) {
				int eq = line.IndexOf('=');
				if (eq > 0) values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
			}
			return values;
		}

		public static string GetString(string key, string defaultValue) {
			string value;
			return Read().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static int GetInt(string key, int defaultValue) {
			int value;
			return int.TryParse(GetString(key, null), out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value) {
			Dictionary<string, string> values = Read();
			values[key] = value;
			File.WriteAllLines(FilePath, values.Select(v => v.Key + "=" + v.Value));
		}

		public static void SetInt(string key, int value) { SetString(key, value.ToString()); }
	}
}
