// Stand-in for the Unity engine, which is not on these machines: objects, components and their
// tree. It holds only what the scripts call and the host side that runs them (see Scene.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Copies the object (or the component's object) with its components and children, at the
		/// scene's root, named NAME(Clone).
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject source = ObjectOf(original);
			GameObject copy = source.Copy();
			copy.name = source.name + "(Clone)";
			copy.transform.SetParent(null, false);
			return (T)(original is GameObject ? copy : (Object)copy.GetComponent(original.GetType()));
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			T copy = Instantiate(original);
			Transform transform = ObjectOf(copy).transform;
			transform.localPosition = position;
			transform.localRotation = rotation;
			return copy;
		}

		static GameObject ObjectOf(Object obj)
		{
			return obj as GameObject ?? ((Component)obj).gameObject;
		}

		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
				gameObject.transform.Detach();
			else
				((Component)obj).gameObject.components.Remove((Component)obj);
			Scene.StopDeadCoroutines();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			transform.SetParent(null, false);
		}

		/// <summary>
		/// Setting it (as the player's set command does) is SetActive.
		/// </summary>
		public bool activeSelf { get { return active; } set { SetActive(value); } }

		/// <summary>
		/// Active, with active parents, and still in the scene.
		/// </summary>
		internal bool activeInHierarchy
		{
			get { return active && (transform.parent == null ? Scene.roots.Contains(transform) : transform.parent.gameObject.activeInHierarchy); }
		}

		internal string Path { get { return transform.parent == null ? name : transform.parent.gameObject.Path + "/" + name; } }

		public void SetActive(bool value)
		{
			active = value;
			Scene.StopDeadCoroutines();
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		internal Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Adds first each type that the component's [RequireComponent] names and the object lacks.
		/// </summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// This object and all below it, parents first.
		/// </summary>
		internal IEnumerable<GameObject> Tree()
		{
			return new[] { this }.Concat(transform.children.ToList().SelectMany(child => child.gameObject.Tree()));
		}

		/// <summary>
		/// An active object whose name is name, or whose path ends with name when it holds a '/'.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Scene.All().FirstOrDefault(o => o.activeInHierarchy && (name.Contains("/") ? ("/" + o.Path).EndsWith("/" + name) : o.name == name));
		}

		internal GameObject Copy()
		{
			GameObject copy = (GameObject)MemberwiseClone();
			copy.components = components.Select(component => component.CopyTo(copy)).ToList();
			copy.transform = copy.GetComponent<Transform>();
			foreach (Transform child in transform.children)
				child.gameObject.Copy().transform.SetParent(copy.transform, false);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// A copy of this component, with its fields, for the object owner.
		/// </summary>
		internal virtual Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(string methodName)
		{
			Scene.StartCoroutine(this, methodName);
		}

		internal override Component CopyTo(GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CopyTo(owner);
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }

		List<Transform> Siblings { get { return parent == null ? Scene.roots : parent.children; } }

		/// <summary>
		/// Moves the object under parent (null: the scene's root); its local values stay.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Siblings.Remove(this);
			this.parent = parent;
			Siblings.Add(this);
		}

		/// <summary>
		/// Takes the object out of the scene.
		/// </summary>
		internal void Detach()
		{
			Siblings.Remove(this);
			parent = null;
		}

		internal override Component CopyTo(GameObject owner)
		{
			Transform copy = (Transform)base.CopyTo(owner);
			copy.children = new List<Transform>();
			copy.parent = null;
			return copy;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
