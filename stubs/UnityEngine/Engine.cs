// Stand-in for the Unity engine, which is not on these machines: the values, settings and plain
// components that the scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Collider : Component
	{
	}

	public class Animator : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		/// <summary>
		/// From min up to max - 1.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Saved settings, kept in PlayerPrefs.txt in the working folder, one "key int|string value" a
	/// line: read at first use, written at each change.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> saved;

		internal static Dictionary<string, object> Saved()
		{
			if (saved == null)
			{
				saved = new Dictionary<string, object>();
				if (File.Exists(FileName))
					foreach (string[] part in File.ReadAllLines(FileName).Select(line => line.Split(' ', 3)))
						saved[part[0]] = part[1] == "int" ? int.Parse(part[2]) : part[2];
			}
			return saved;
		}

		public static int GetInt(string key)
		{
			object value;
			return Saved().TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static string GetString(string key)
		{
			object value;
			return Saved().TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetInt(string key, int value)
		{
			Saved()[key] = value;
			File.WriteAllLines(FileName, saved.Select(pair => pair.Key + (pair.Value is int ? " int " : " string ") + pair.Value));
		}

		/// <summary>
		/// Forgets every key; the file is read again at the next use.
		/// </summary>
		public static void DeleteAll()
		{
			saved = null;
			File.Delete(FileName);
		}
	}
}
