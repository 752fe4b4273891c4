// Stand-in for UnityEngine's objects and components: not the engine, a plain scene of GameObjects
// that lets the scripts run. There is no parent/child hierarchy (local is world), no rendering and
// no physics: the host delivers trigger messages with SendMessage.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>
		/// The object leaves the scene at once, with its pending Invokes and coroutines.
		/// </summary>
		public static void Destroy (GameObject obj)
		{
			obj.Remove ();
		}

		/// <summary>
		/// A new object named "name(Clone)", with the tag and a copy of each component of the
		/// original, placed there and started like any new object.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in original.components)
				if (!(component is Transform))
					copy.Add (component.Copy ());
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		internal bool destroyed;
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform ();
			Add (transform);
			scene.Add (this);
		}

		public bool activeSelf { get; internal set; }

		public void SetActive (bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			if (value)
			{
				foreach (Component component in components.ToArray ())
					if (component is Behaviour && ((Behaviour)component).enabled)
						((Behaviour)component).Enabled ();
			}
			else
				Engine.Drop (this, true);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			return (T)Add (new T ());
		}

		internal Component Add (Component component)
		{
			component.gameObject = this;
			components.Add (component);
			if (activeSelf && component is Behaviour && ((Behaviour)component).enabled)
				((Behaviour)component).Enabled ();
			return component;
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
				if (component is T)
					return (T)(object)component;
			return default (T);
		}

		public static GameObject Find (string name)
		{
			foreach (GameObject g in scene)
				if (g.activeSelf && g.name == name)
					return g;
			return null;
		}

		public static GameObject FindWithTag (string tag)
		{
			foreach (GameObject g in scene)
				if (g.activeSelf && g.tag == tag)
					return g;
			return null;
		}

		/// <summary>
		/// Calls the method, private or not, on each script of the object.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray ())
				if (component is MonoBehaviour)
					((MonoBehaviour)component).Send (methodName, value);
		}

		internal void Remove ()
		{
			if (destroyed)
				return;
			destroyed = true;
			scene.Remove (this);
			Engine.Drop (this, false);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		internal virtual Component Copy ()
		{
			return (Component)MemberwiseClone ();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

		public void Translate (float x, float y, float z)
		{
			position = position + rotation * new Vector3 (x, y, z);
		}

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		public Vector3 TransformDirection (Vector3 direction)
		{
			return rotation * direction;
		}
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				bool waking = value && !on;
				on = value;
				if (waking && gameObject != null && gameObject.activeSelf)
					Enabled ();
			}
		}

		internal virtual void Enabled ()
		{
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override void Enabled ()
		{
			Send ("OnEnable", null);
		}

		internal override Component Copy ()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy ();
			copy.started = false;
			return copy;
		}

		/// <summary>
		/// Calls the method after that many seconds of game time, even while the script is disabled.
		/// </summary>
		public void Invoke (string methodName, float time)
		{
			Engine.Schedule (this, time, false, () => Send (methodName, null));
		}

		public void StartCoroutine (string methodName)
		{
			Engine.Step (this, (IEnumerator)Send (methodName, null));
		}

		internal object Send (string methodName, object value)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return null;
			object[] arguments = method.GetParameters ().Length == 0 ? null : new object[] { value };
			return method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Behaviour
	{
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool (string name)
		{
			bool value;
			bools.TryGetValue (name, out value);
			return value;
		}

		internal override Component Copy ()
		{
			Animator copy = (Animator)base.Copy ();
			copy.bools = new Dictionary<string, bool> (bools);
			return copy;
		}
	}

	/// <summary>
	/// Alive until the host stops it.
	/// </summary>
	public class ParticleSystem : Component
	{
		bool stopped;

		public bool IsAlive (bool withChildren)
		{
			return !stopped;
		}

		public void Stop ()
		{
			stopped = true;
		}
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh ();
	}

	public class Mesh
	{
		Vector2[] uvs = new Vector2[0];

		/// <summary>
		/// A copy on get and on set, as in Unity.
		/// </summary>
		public Vector2[] uv
		{
			get { return (Vector2[])uvs.Clone (); }
			set { uvs = (Vector2[])value.Clone (); }
		}
	}
}
