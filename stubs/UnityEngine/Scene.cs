// Stand-in for the Unity engine, which is not on these machines: the host side that plays a scene
// frame by frame (Start, Update, named coroutines, LateUpdate), with time, scene loads and keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Scene
	{
		/// <summary>
		/// Real seconds a frame.
		/// </summary>
		public const double FrameTime = 0.02;
		internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal static List<Transform> roots = new List<Transform>();
		static List<Routine> routines = new List<Routine>();
		static int frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double since;
			public double wait;
		}

		/// <summary>
		/// An empty scene at time 0 and timeScale 1, with no keys held and no PlayerPrefs.
		/// </summary>
		public static void Reset()
		{
			roots.Clear();
			routines.Clear();
			Input.held.Clear();
			Time.now = Time.loaded = 0;
			Time.timeScale = 1;
			PlayerPrefs.DeleteAll();
			Application.loadedLevelName = "";
			Application.pending = null;
			Application.quit = false;
		}

		internal static IEnumerable<GameObject> All()
		{
			return roots.ToList().SelectMany(root => root.gameObject.Tree());
		}

		static bool Attached(Component script)
		{
			return script.gameObject.activeInHierarchy && script.gameObject.components.Contains(script);
		}

		internal static void Frame()
		{
			frame++;
			Time.deltaTime = (float)(FrameTime * Time.timeScale);
			Time.now += FrameTime * Time.timeScale;
			List<MonoBehaviour> scripts = All().SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour script in scripts)
				if (!script.started && script.enabled && Attached(script))
				{
					script.started = true;
					Send(script, "Start");
				}
			foreach (MonoBehaviour script in scripts)
				if (script.started && script.enabled && Attached(script))
					Send(script, "Update");
			foreach (Routine routine in routines.ToList())
				if (routines.Contains(routine) && routine.frame < frame && Time.now - routine.since >= routine.wait - 1e-6)
					Step(routine);
			foreach (MonoBehaviour script in scripts)
				if (script.started && script.enabled && Attached(script))
					Send(script, "LateUpdate");
			Input.held.Clear();
			EndOfFrame();
		}

		/// <summary>
		/// A scene load asked for during the frame or command happens here: every object goes.
		/// </summary>
		internal static void EndOfFrame()
		{
			if (Application.pending == null)
				return;
			Application.pending = null;
			Time.loaded = Time.now;
			foreach (Transform root in roots.ToList())
				Object.Destroy(root.gameObject);
		}

		/// <summary>
		/// Calls the Unity message method on script, whatever its visibility, if it has one.
		/// </summary>
		internal static void Send(Component script, string method, params object[] args)
		{
			MethodInfo message = script.GetType().GetMethod(method, Any);
			if (message != null)
				Try(() => message.Invoke(script, args));
		}

		/// <summary>
		/// Runs a piece of the scripts' code; an exception is printed, as Unity's console does, and
		/// play goes on.
		/// </summary>
		internal static bool Try(Action action)
		{
			try
			{
				action();
				return true;
			}
			catch (Exception e)
			{
				Exception cause = e is TargetInvocationException ? e.InnerException : e;
				Console.WriteLine(cause.GetType().Name + ": " + cause.Message);
				return false;
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, string name)
		{
			MethodInfo method = owner.GetType().GetMethod(name, Any);
			if (method == null)
				Console.WriteLine("Coroutine '" + name + "' couldn't be started!");
			else
				Step(new Routine { owner = owner, body = (IEnumerator)method.Invoke(owner, null) });
		}

		/// <summary>
		/// Runs the coroutine up to its next yield, and keeps it while its object is active.
		/// </summary>
		static void Step(Routine routine)
		{
			routines.Remove(routine);
			bool more = false;
			Try(() => more = routine.body.MoveNext());
			if (!more || !Attached(routine.owner))
				return;
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.frame = frame;
			routine.since = Time.now;
			routine.wait = wait == null ? 0 : wait.seconds;
			routines.Add(routine);
		}

		/// <summary>
		/// Coroutines stop when their object is deactivated or destroyed.
		/// </summary>
		internal static void StopDeadCoroutines()
		{
			routines.RemoveAll(routine => !Attached(routine.owner));
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		internal static double now, loaded;

		/// <summary>
		/// Scaled seconds since the program started.
		/// </summary>
		public static float time { get { return (float)now; } }

		/// <summary>
		/// Scaled seconds since the last scene load.
		/// </summary>
		public static float timeSinceLevelLoad { get { return (float)(now - loaded); } }
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		internal static string pending;
		internal static bool quit;

		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			loadedLevelName = name;
			pending = name;
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			quit = true;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}
}
