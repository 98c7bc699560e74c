// Stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.UI), not Unity itself: only
// the members that the scripts in src/ and the start use, doing plainly what Unity does with them.
// Host, at the end, is the part that Unity's player plays: the scene's objects and the frame loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			return original.Copy(position, rotation);
		}

		public static void Destroy(Object obj)
		{
			Host.destroyed.Add((GameObject)obj);
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		/// <summary>Placed in the scene at once, as Unity does; Host.Template makes one that is not.</summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			if (!Host.Send(this, methodName, null) && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException("SendMessage " + methodName + " has no receiver on " + name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Host.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		/// <summary>A RectTransform added later takes the place of the plain Transform.</summary>
		Component Attach(Component c)
		{
			c.gameObject = this;
			if (c is Transform t)
			{
				components.Remove(transform);
				transform = t;
			}
			components.Add(c);
			return c;
		}

		/// <summary>
		/// Instantiate: an active copy in the scene with copies of this object's components; fields of
		/// the copies that pointed at this object or its components point at the copy's.
		/// </summary>
		internal GameObject Copy(Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(name + "(Clone)") { tag = tag };
			var map = new Dictionary<object, object> { [this] = copy };
			foreach (var c in components)
				map[c] = copy.Attach(c.Clone());
			foreach (var c in copy.components)
				c.Repoint(map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Clone()
		{
			var copy = (Component)MemberwiseClone();
			if (copy is Behaviour b)
				b.awoken = b.started = false;
			return copy;
		}

		internal void Repoint(Dictionary<object, object> map)
		{
			for (var type = GetType(); type != typeof(object); type = type.BaseType)
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var value = field.GetValue(this);
					if (value != null && map.TryGetValue(value, out var mapped))
						field.SetValue(this, mapped);
				}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		internal bool awoken, started;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Calls the method by name once the scaled time has run on by that many seconds.</summary>
		public void Invoke(string methodName, float time)
		{
			Host.invokes.Add((this, methodName, Host.time + time));
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}

	/// <summary>Remembers the clip that CrossFade last started.</summary>
	public class Animation : Behaviour
	{
		string playing;

		public void CrossFade(string animation)
		{
			playing = animation;
		}

		public bool IsPlaying(string animation)
		{
			return playing == animation;
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
	}

	/// <summary>Not Unity's shape: two colliders touch when their objects are within the sum of their radii.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public float radius = 0.5f;
	}

	public class CapsuleCollider : Collider
	{
	}

	public class Collision
	{
		public readonly GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var way = target - current;
			var length = way.magnitude;
			return length <= maxDistanceDelta || length == 0 ? target : current + way * (maxDistanceDelta / length);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity => new Quaternion { w = 1 };

		/// <summary>The rotation that turns +z toward forward, with no roll (y up).</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			double yaw = Math.Atan2(forward.x, forward.z) / 2;
			double pitch = -Math.Atan2(forward.y, Math.Sqrt(forward.x * forward.x + forward.z * forward.z)) / 2;
			return new Quaternion
			{
				x = (float)(Math.Cos(yaw) * Math.Sin(pitch)),
				y = (float)(Math.Sin(yaw) * Math.Cos(pitch)),
				z = (float)(-Math.Sin(yaw) * Math.Sin(pitch)),
				w = (float)(Math.Cos(yaw) * Math.Cos(pitch)),
			};
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The integer form: max is excluded.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	/// <summary>No scenes exist here: loading one only sets loadedLevel.</summary>
	public static class Application
	{
		public static int loadedLevel { get; private set; }

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}

	/// <summary>The host sets the screen's size.</summary>
	public static class Screen
	{
		public static int height { get; set; }
	}

	/// <summary>
	/// Not Unity: the host's part. It holds the scene's objects and runs frames: Awake then Start for
	/// new behaviours, Update, the Invoke calls that fall due, contacts, and then the objects passed to
	/// Destroy leave. Messages are found by name on each component, public or not.
	/// </summary>
	public static class Host
	{
		public static float step = 0.02f;
		public static float time { get; private set; }
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour by, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static readonly List<GameObject> destroyed = new List<GameObject>();
		static readonly Dictionary<(Collider, Collider), bool> touches = new Dictionary<(Collider, Collider), bool>();

		/// <summary>An empty scene; Time.timeScale, PlayerPrefs and static fields carry over, as in Unity.</summary>
		public static void NewScene()
		{
			objects.Clear();
			invokes.Clear();
			destroyed.Clear();
			touches.Clear();
			time = 0;
		}

		/// <summary>A prefab: kept out of the scene, so it neither runs nor is found by tag.</summary>
		public static GameObject Template(string name)
		{
			var template = new GameObject(name);
			objects.Remove(template);
			return template;
		}

		public static void Run(float seconds)
		{
			for (int frames = (int)Math.Round(seconds / step); frames > 0; frames--)
				Frame();
		}

		public static void Frame()
		{
			Time.deltaTime = step * Time.timeScale;
			time += Time.deltaTime;
			List<Behaviour> Fresh() => Behaviours().Where(b => !b.awoken || b.enabled && !b.started).ToList();
			for (var fresh = Fresh(); fresh.Count > 0; fresh = Fresh())
			{
				foreach (var b in fresh.Where(b => !b.awoken))
				{
					b.awoken = true;
					Call(b, "Awake", null);
				}
				foreach (var b in fresh.Where(b => b.enabled && !b.started))
				{
					b.started = true;
					Call(b, "Start", null);
				}
			}
			foreach (var b in Behaviours().Where(b => b.started).ToList())
				if (b.enabled && b.gameObject.activeSelf)
					Call(b, "Update", null);
			foreach (var due in invokes.Where(i => i.at <= time + 1e-4f).ToList())
			{
				invokes.Remove(due);
				Call(due.by, due.method, null);
			}
			Contacts();
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
		}

		static IEnumerable<Behaviour> Behaviours()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Behaviour>());
		}

		/// <summary>OnTriggerEnter when either collider is a trigger, else OnCollisionEnter; OnCollisionExit when a collision touch ends.</summary>
		static void Contacts()
		{
			var colliders = objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Collider>()).ToList();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject)
						continue;
					bool near = Vector3.Distance(a.transform.position, b.transform.position) <= a.radius + b.radius;
					if (near && !touches.ContainsKey((a, b)))
					{
						bool collision = touches[(a, b)] = !a.isTrigger && !b.isTrigger;
						Send(a.gameObject, collision ? "OnCollisionEnter" : "OnTriggerEnter", collision ? new Collision(b.gameObject) : b);
						Send(b.gameObject, collision ? "OnCollisionEnter" : "OnTriggerEnter", collision ? new Collision(a.gameObject) : a);
					}
					else if (!near && touches.Remove((a, b), out bool wasCollision) && wasCollision)
					{
						Send(a.gameObject, "OnCollisionExit", new Collision(b.gameObject));
						Send(b.gameObject, "OnCollisionExit", new Collision(a.gameObject));
					}
				}
		}

		/// <summary>Calls the method on every component of the object that has it; false when none has.</summary>
		internal static bool Send(GameObject target, string method, object arg)
		{
			bool found = false;
			foreach (var c in target.components.ToList())
				found |= Call(c, method, arg);
			return found;
		}

		static bool Call(Component c, string method, object arg)
		{
			var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return false;
			m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null);
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}
