// A stand-in for the Unity engine, not the engine: the members that the game's scripts call, and the
// few that a host (the example, the tests) needs to do the engine's part. One scene, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }
		internal virtual bool dead => destroyed;

		public static void Destroy (Object obj)
		{
			obj.destroyed = true;
			GameObject.scene.Remove (obj as GameObject);
		}

		public static void DontDestroyOnLoad (GameObject target)
		{
			target.kept = true;
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator == (Object a, Object b) => ReferenceEquals (a, b) || (a is null || a.dead) && (b is null || b.dead);
		public static bool operator != (Object a, Object b) => !(a == b);
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal bool kept;
		List<Component> components = new List<Component> ();
		public bool activeSelf = true;
		public string tag;

		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			scene.Add (this);
		}

		public Transform transform => GetComponent<Transform> ();
		// Active while it and its parents are.
		internal bool live => activeSelf && (transform.parent is null || transform.parent.gameObject.live);

		public static GameObject Find (string name) => scene.FirstOrDefault (g => g.name == name && g.live);

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		// Calls the method, public or not, on each component, as the engine sends Awake, Start and Update.
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToList ()) {
				if (!destroyed) {
					component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		internal override bool dead => gameObject.destroyed;
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Vector3 position;
		internal Transform parent;

		public void SetParent (Transform parent)
		{
			this.parent = parent;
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
	}

	// Every ray looks along +z.
	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public class Camera : Component
	{
		public static Camera main => GameObject.scene.Where (g => g.tag == "MainCamera" && g.live).Select (g => g.GetComponent<Camera> ()).FirstOrDefault (c => c != null);

		// Screen points are world x and y.
		public Ray ScreenPointToRay (Vector3 position) => new Ray { origin = new Vector3 (position.x, position.y, transform.position.z) };
	}

	public static class Physics
	{
		// Hits the nearest active object in front of the ray's origin, within maxDistance, whose
		// position is within half a unit of the ray in x and y. There are no colliders.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			GameObject hit = GameObject.scene.Where (g => g.live && Math.Abs (g.transform.position.x - ray.origin.x) <= 0.5f && Math.Abs (g.transform.position.y - ray.origin.y) <= 0.5f
				&& g.transform.position.z > ray.origin.z && g.transform.position.z - ray.origin.z <= maxDistance).OrderBy (g => g.transform.position.z).FirstOrDefault ();
			hitInfo = new RaycastHit { transform = hit?.transform };
			return hit is not null;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		// Set by the host while button 0 went down this frame.
		public static bool mouseButton0Down;

		public static bool GetMouseButtonDown (int button) => button == 0 && mouseButton0Down;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) => ints.GetValueOrDefault (key);

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";

		// Destroys every object that DontDestroyOnLoad did not keep.
		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			foreach (GameObject g in GameObject.scene.Where (g => !g.kept).ToList ()) {
				Object.Destroy (g);
			}
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume;
		public bool loop;
		public float minDistance;
		public float dopplerLevel;

		// The sound device's stand-in.
		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("Playing " + clip.name);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class SerializeField : Attribute { }

	public class HideInInspector : Attribute { }
}
