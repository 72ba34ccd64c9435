// Stand-in for the Unity player and editor, which are not on these machines: the program's start.
// It makes a scene from typed commands, wires the scripts' fields as a scene file would, plays
// frames, and delivers clicks, touches and keys. The objects it makes are blank placeholders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>
		/// Plays the commands of the file named first, or those on standard input.
		/// </summary>
		public static void Main(string[] args)
		{
			TextReader commands = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
			string line;
			while (!Application.quit && (line = commands.ReadLine()) != null)
				Play(line);
		}

		/// <summary>
		/// Carries out one command; one that can't be carried out prints why.
		/// </summary>
		public static void Play(string line)
		{
			line = line.Trim();
			if (line == "" || line.StartsWith("#"))
				return;
			Console.WriteLine("> " + line);
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				switch (word[0])
				{
				case "new":
					New(word);
					break;
				case "set":
					Set(word[1], word[2], line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries)[3]);
					break;
				case "call":
					Call(word);
					break;
				case "touch":
					Touch(Find(word[1]), Find(word[2]));
					break;
				case "key":
					Input.held.Add(Enum.Parse<KeyCode>(word[1]));
					break;
				case "run":
					for (int frame = (int)Math.Round(double.Parse(word[1], CultureInfo.InvariantCulture) / Scene.FrameTime); frame > 0 && !Application.quit; frame--)
						Scene.Frame();
					break;
				case "show":
					Show(word.Length > 1 ? word[1] : null);
					break;
				default:
					Console.WriteLine("no command " + word[0]);
					break;
				}
			}
			catch (IndexOutOfRangeException)
			{
				Console.WriteLine(word[0] + ": too few words");
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				Console.WriteLine(e.Message);
			}
			Scene.EndOfFrame();
		}

		/// <summary>
		/// new PATH [#TAG] [TYPE...]: the object, its tag, and a component of each type it lacks.
		/// </summary>
		static void New(string[] word)
		{
			GameObject made = null;
			foreach (string name in word[1].Split('/'))
			{
				Transform above = made == null ? null : made.transform;
				made = Scene.All().FirstOrDefault(o => o.name == name && o.transform.parent == above);
				if (made == null)
				{
					made = new GameObject(name);
					made.transform.SetParent(above, false);
				}
			}
			foreach (string part in word.Skip(2))
			{
				Type type = part.StartsWith("#") ? null : ComponentType(part);
				if (type == null)
					made.tag = part.Substring(1);
				else if (made.GetComponent(type) == null)
					Wire(made.AddComponent(type));
			}
		}

		/// <summary>
		/// Sets each empty public field of a GameObject or a component to the object of the field's
		/// name (made at the root where there is none), as a scene's references do, and wires a
		/// component so added too; an empty array field of GameObjects gets the children of the
		/// object of its name, other empty arrays an empty array.
		/// </summary>
		static void Wire(Component script)
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type type = field.FieldType;
				if (field.GetValue(script) != null)
					continue;
				GameObject named = Scene.All().FirstOrDefault(o => o.name == field.Name);
				if (type == typeof(GameObject[]))
					field.SetValue(script, named == null ? new GameObject[0] : named.transform.children.Select(child => child.gameObject).ToArray());
				else if (type.IsArray)
					field.SetValue(script, Array.CreateInstance(type.GetElementType(), 0));
				else if (type == typeof(GameObject))
					field.SetValue(script, named ?? new GameObject(field.Name));
				else if (typeof(Component).IsAssignableFrom(type))
				{
					GameObject target = named ?? new GameObject(field.Name);
					Component found = target.GetComponent(type);
					if (found == null)
						Wire(found = target.AddComponent(type));
					field.SetValue(script, found);
				}
			}
		}

		/// <summary>
		/// set PATH TYPE.MEMBER VALUE: a public field or property of the TYPE component (or of the
		/// object, for GameObject).
		/// </summary>
		static void Set(string path, string member, string text)
		{
			object target = Target(Find(path), member);
			string name = member.Split('.')[1];
			FieldInfo field = target.GetType().GetField(name);
			PropertyInfo property = target.GetType().GetProperty(name);
			Type type = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : throw new ArgumentException("no member " + member + " to set");
			object value = type == typeof(string) ? text : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			if (field != null)
				field.SetValue(target, value);
			else
				property.SetValue(target, value);
		}

		/// <summary>
		/// call PATH TYPE.METHOD [ARG]: as a button's click or a UI message does; a GameObject
		/// parameter gets the object ARG, others their default.
		/// </summary>
		static void Call(string[] word)
		{
			object target = Target(Find(word[1]), word[2]);
			MethodInfo method = target.GetType().GetMethod(word[2].Split('.')[1], Scene.Any) ?? throw new ArgumentException("no method " + word[2]);
			object[] args = method.GetParameters().Select(p => p.ParameterType == typeof(GameObject) ? Find(word[3]) : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			Scene.Try(() => method.Invoke(target, args));
		}

		/// <summary>
		/// touch PATH OTHER: OTHER's collider enters the trigger PATH.
		/// </summary>
		static void Touch(GameObject trigger, GameObject other)
		{
			Collider collider = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
			foreach (MonoBehaviour script in trigger.components.OfType<MonoBehaviour>().ToList())
				Scene.Send(script, "OnTriggerEnter", collider);
		}

		/// <summary>
		/// The scene, each object (or PATH alone) with the plain values of its components, the
		/// PlayerPrefs, and the plain static fields of the scripts' classes.
		/// </summary>
		static void Show(string path)
		{
			Console.WriteLine(FormattableString.Invariant($"level {Application.loadedLevelName}  time {Time.time:0.00}  timeScale {Time.timeScale}  volume {AudioListener.volume}  sleepTimeout {Screen.sleepTimeout}"));
			foreach (GameObject o in path == null ? Scene.All() : new[] { Find(path) })
			{
				Console.WriteLine(o.Path + (o.activeSelf ? "" : "  inactive") + "  #" + o.tag);
				foreach (Component component in o.components)
				{
					IEnumerable<MemberInfo> members = component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Concat<MemberInfo>(component.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public));
					Console.WriteLine("    " + component.GetType().Name + Values(component, members.Where(m => m.DeclaringType != typeof(Object))));
				}
			}
			Console.WriteLine("PlayerPrefs" + string.Concat(PlayerPrefs.Saved().Select(pair => "  " + pair.Key + "=" + pair.Value)));
			foreach (Type type in typeof(Player).Assembly.GetTypes().Where(t => t.Namespace == null && !t.IsDefined(typeof(CompilerGeneratedAttribute))))
			{
				string values = Values(null, type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsLiteral));
				if (values != "")
					Console.WriteLine(type.Name + values);
			}
		}

		/// <summary>
		/// "  name=value" for each field or property of a plain type: bool, number, string, Vector3.
		/// </summary>
		static string Values(object owner, IEnumerable<MemberInfo> members)
		{
			string values = "";
			foreach (MemberInfo member in members)
			{
				FieldInfo field = member as FieldInfo;
				PropertyInfo property = member as PropertyInfo;
				Type type = field != null ? field.FieldType : property.PropertyType;
				if (type.IsPrimitive || type == typeof(string) || type == typeof(Vector3))
					values += "  " + member.Name + "=" + Convert.ToString(field != null ? field.GetValue(owner) : property.GetValue(owner), CultureInfo.InvariantCulture);
			}
			return values;
		}

		static GameObject Find(string path)
		{
			return Scene.All().FirstOrDefault(o => o.Path == path) ?? throw new ArgumentException("no object " + path);
		}

		/// <summary>
		/// The object itself for GameObject.MEMBER, else its component named by TYPE.MEMBER.
		/// </summary>
		static object Target(GameObject o, string member)
		{
			string type = member.Split('.')[0];
			return type == "GameObject" ? o : o.GetComponent(ComponentType(type)) ?? throw new ArgumentException(o.Path + " has no " + type);
		}

		static Type ComponentType(string name)
		{
			return typeof(Player).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t)) ?? throw new ArgumentException("no component type " + name);
		}
	}
}
