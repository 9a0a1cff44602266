// Stand-in for the Unity engine (namespace UnityEngine): the members that the game's scripts call,
// and Host, which plays the engine's own part: it holds the scene's objects, runs frames (Start,
// Update, Invoke, Destroy, LoadLevel) and delivers messages. There is no rendering, physics or input;
// the host (example, tests) clicks, touches and lets time pass.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Takes effect at the end of the frame.
		public static void Destroy (GameObject obj)
		{
			Host.destroyed.Add (obj);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool isActive = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public bool activeSelf { get { return isActive; } }

		public bool active { get { return isActive; } set { isActive = value; } }

		public void SetActive (bool value)
		{
			isActive = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the method of that name on each of the object's scripts, as physics and messages do.
		public void SendMessage (string methodName, object value)
		{
			foreach (var script in components.OfType<MonoBehaviour> ().ToList ())
				Host.Call (script, methodName, value);
		}

		public static GameObject Find (string name)
		{
			return Host.Live ().FirstOrDefault (o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Host.Live ().FirstOrDefault (o => o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Host.Live ().Where (o => o.tag == tag).ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		// Runs when the scaled clock passes the delay; dies with the script.
		public void Invoke (string methodName, float time)
		{
			Host.invokes.Add (new Host.Invocation { script = this, method = methodName, due = Time.time + time });
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public Vector3 normalized { get { return magnitude > 0 ? this / magnitude : this; } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }

		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }

		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var toTarget = target - current;
			float distance = toTarget.magnitude;
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			return current + toTarget / distance * maxDistanceDelta;
		}

		public override string ToString ()
		{
			return string.Format ("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 forward = new Vector3 (0, 0, 1);

		public void LookAt (Transform target)
		{
			forward = (target.position - position).normalized;
		}

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			eulerAngles += new Vector3 (xAngle, yAngle, zAngle);
		}

		// Turns the position about the axis through point (Rodrigues' formula), and the object with it.
		public void RotateAround (Vector3 point, Vector3 axis, float angle)
		{
			var k = axis.normalized;
			var v = position - point;
			double radians = angle * Math.PI / 180;
			float cos = (float)Math.Cos (radians), sin = (float)Math.Sin (radians);
			var cross = new Vector3 (k.y * v.z - k.z * v.y, k.z * v.x - k.x * v.z, k.x * v.y - k.y * v.x);
			float dot = k.x * v.x + k.y * v.y + k.z * v.z;
			position = point + v * cos + cross * sin + k * (dot * (1 - cos));
			eulerAngles += k * angle;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}

	// Ints by key, kept for the process.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void Save ()
		{
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine ("log: " + message);
		}

		public static void LogError (object message)
		{
			Console.WriteLine ("error: " + message);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		// The scene is replaced at the end of the frame.
		public static void LoadLevel (int index)
		{
			Host.pendingLoad = index;
		}

		public static void LoadLevel (string name)
		{
			int index = SceneManager.IndexOf (name);
			if (index < 0)
				Debug.LogError ("scene " + name + " is not in the build");
			else
				LoadLevel (index);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("open URL " + url);
		}

		public static void Quit ()
		{
			Console.WriteLine ("quit");
		}
	}

	public class AudioClip : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material ();
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Console.WriteLine ("sound " + gameObject.name + " plays");
		}

		public void Stop ()
		{
			isPlaying = false;
			Console.WriteLine ("sound " + gameObject.name + " stops");
		}
	}

	public class Animation : Component
	{
		string playing;

		public void CrossFade (string animation)
		{
			playing = animation;
		}

		public bool IsPlaying (string animation)
		{
			return playing == animation;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collision
	{
		public readonly GameObject gameObject;

		public Collision (GameObject other)
		{
			gameObject = other;
		}
	}

	// Not Unity's own API: what the host needs to play the engine's part.
	public static class Host
	{
		internal class Invocation
		{
			public MonoBehaviour script;
			public string method;
			public float due;
		}

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<GameObject> destroyed = new List<GameObject> ();
		internal static readonly List<Invocation> invokes = new List<Invocation> ();
		internal static int pendingLoad = -1;
		static readonly HashSet<string> printed = new HashSet<string> ();

		// Loads a registered scene at once, replacing the objects of the one before.
		public static void Load (string scene)
		{
			Load (SceneManager.IndexOf (scene));
		}

		// An object of the scene by name, active or not.
		public static GameObject Get (string name)
		{
			return objects.FirstOrDefault (o => o.name == name);
		}

		// One frame: Start where it has not run, then Update, then the Invokes that are due, then
		// the Destroys and the scene load of the frame.
		public static void Frame (float length = 0.02f)
		{
			Time.deltaTime = length * Time.timeScale;
			Time.time += Time.deltaTime;
			var scripts = objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (var script in scripts) {
				if (script.gameObject.activeSelf && !script.started) {
					script.started = true;
					Call (script, "Start");
				}
			}
			foreach (var script in scripts) {
				if (script.gameObject.activeSelf && script.started)
					Call (script, "Update");
			}
			foreach (var invocation in invokes.Where (i => i.due <= Time.time).OrderBy (i => i.due).ToList ()) {
				invokes.Remove (invocation);
				Call (invocation.script, invocation.method);
			}
			objects.RemoveAll (destroyed.Contains);
			invokes.RemoveAll (i => !objects.Contains (i.script.gameObject));
			destroyed.Clear ();
			if (pendingLoad >= 0)
				Load (pendingLoad);
		}

		public static void Run (float seconds, float length = 0.02f)
		{
			for (int i = 0; i < Math.Round (seconds / length); i++)
				Frame (length);
		}

		// Back to a fresh process: no scenes, objects, saved ints or clock.
		public static void Reset ()
		{
			SceneManager.scenes.Clear ();
			objects.Clear ();
			destroyed.Clear ();
			invokes.Clear ();
			pendingLoad = -1;
			Time.timeScale = 1f;
			Time.time = 0;
			PlayerPrefs.DeleteAll ();
		}

		internal static IEnumerable<GameObject> Live ()
		{
			return objects.Where (o => o.activeSelf);
		}

		// An exception in a script is printed, once for the same fault, and the frame goes on.
		internal static void Call (MonoBehaviour script, string method, object value = null)
		{
			var m = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try {
				m.Invoke (script, m.GetParameters ().Length == 0 ? null : new [] { value });
			} catch (TargetInvocationException e) {
				string line = script.GetType ().Name + "." + method + ": " + e.InnerException.GetType ().Name + ": " + e.InnerException.Message;
				if (printed.Add (line))
					Console.WriteLine (line);
			}
		}

		static void Load (int index)
		{
			pendingLoad = -1;
			objects.Clear ();
			destroyed.Clear ();
			invokes.Clear ();
			printed.Clear ();
			Application.loadedLevel = index;
			Console.WriteLine ("scene " + SceneManager.scenes [index].Key + " loaded");
			SceneManager.scenes [index].Value ();
		}
	}
}
