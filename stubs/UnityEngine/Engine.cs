// Stand-in for the Unity engine's player loop and its static services (Time, PlayerPrefs,
// Application, AudioListener, Debug, Gizmos): not the engine, a plain loop that lets the scripts
// run. Nothing is rendered, no level is read from disk, no browser is opened: lines go to the console.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The player loop, which the host calls to let time pass.
	/// </summary>
	public static class Engine
	{
		class Call
		{
			public MonoBehaviour owner;
			public double due;
			public long order;
			public bool coroutine;
			public Action run;
		}

		const float Frame = 0.02f;
		static List<Call> calls = new List<Call> ();
		static double now;
		static long scheduled;

		/// <summary>
		/// Plays that many seconds of real time in frames of 0.02 s: in each, Start (once) and
		/// Update on each enabled script of an active object, then every Invoke and coroutine wait
		/// that is due in game time.
		/// </summary>
		public static void Run (float seconds)
		{
			for (int frame = (int)Math.Round (seconds / Frame); frame > 0; frame--)
			{
				Time.deltaTime = Frame * Time.timeScale;
				now += Time.deltaTime;
				List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
				foreach (GameObject g in GameObject.scene.ToArray ())
					foreach (Component component in g.components)
						if (component is MonoBehaviour)
							scripts.Add ((MonoBehaviour)component);
				foreach (MonoBehaviour script in scripts)
					if (Running (script) && !script.started)
					{
						script.started = true;
						script.Send ("Start", null);
					}
				foreach (MonoBehaviour script in scripts)
					if (Running (script) && script.started)
						script.Send ("Update", null);
				// A small margin keeps float steps from putting a call one frame late.
				List<Call> due = calls.FindAll (call => call.due <= now + 1e-4);
				due.Sort ((a, b) => a.due != b.due ? a.due.CompareTo (b.due) : a.order.CompareTo (b.order));
				foreach (Call call in due)
					if (calls.Remove (call))
						call.run ();
			}
		}

		static bool Running (MonoBehaviour script)
		{
			return !script.gameObject.destroyed && script.gameObject.activeSelf && script.enabled;
		}

		internal static void Schedule (MonoBehaviour owner, float delay, bool coroutine, Action run)
		{
			calls.Add (new Call { owner = owner, due = now + delay, order = scheduled++, coroutine = coroutine, run = run });
		}

		/// <summary>
		/// Runs the coroutine to its next yield; a WaitForSeconds resumes it that much later, any
		/// other value on the next frame.
		/// </summary>
		internal static void Step (MonoBehaviour owner, IEnumerator routine)
		{
			if (!routine.MoveNext ())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			Schedule (owner, wait == null ? 0 : wait.seconds, true, () => Step (owner, routine));
		}

		/// <summary>
		/// Drops the object's pending coroutines, and its Invokes too unless coroutinesOnly.
		/// </summary>
		internal static void Drop (GameObject g, bool coroutinesOnly)
		{
			calls.RemoveAll (call => call.owner.gameObject == g && (call.coroutine || !coroutinesOnly));
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent)
		{
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	/// <summary>
	/// Saved values, kept in memory.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static int GetInt (string key)
		{
			int value;
			values.TryGetValue (key, out value);
			return value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static int loadedLevel;

		/// <summary>
		/// Records the level and ends the scene; the host builds the next one. A level loaded by
		/// name has index -1 here, and one loaded by index an empty name.
		/// </summary>
		public static void LoadLevel (string name)
		{
			Load (name, -1);
		}

		public static void LoadLevel (int index)
		{
			Load ("", index);
		}

		static void Load (string name, int index)
		{
			loadedLevelName = name;
			loadedLevel = index;
			foreach (GameObject g in GameObject.scene.ToArray ())
				g.Remove ();
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	/// <summary>
	/// Writes a line for each drawing, with its arguments and the current color and matrix.
	/// </summary>
	public static class Gizmos
	{
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, Vector3.one);

		public static void DrawRay (Vector3 from, Vector3 direction)
		{
			Console.WriteLine ("Gizmos.DrawRay from " + from + " direction " + direction + " color " + color + " matrix " + matrix);
		}

		public static void DrawCube (Vector3 center, Vector3 size)
		{
			Console.WriteLine ("Gizmos.DrawCube center " + center + " size " + size + " color " + color + " matrix " + matrix);
		}
	}
}
