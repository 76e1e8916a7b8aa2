// Stand-in for the Unity engine (not Unity's code): scene objects and their components.
// Messages such as Awake, Start, Update, OnGUI and OnMouseDown are called by name, as Unity does.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// Clones a GameObject with copies of its components into the scene, then calls their Awake.
		public static Object Instantiate(Object original)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.transform.position = source.transform.position;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
				clone.components.Add(component.CloneFor(clone));
			clone.SendMessage("Awake");
			return clone;
		}

		// The object leaves the scene at the end of the frame.
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();

		// A new object is part of the scene, as in Unity.
		public GameObject(string name)
		{
			this.name = name;
			Engine.scene.Add(this);
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		// Calls the method of that name, public or private, on every component that has one, and
		// says whether any had it.
		public bool SendMessage(string methodName)
		{
			bool found = false;
			foreach (Component component in components.ToArray()) found |= component.Call(methodName);
			return found;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;
		public Transform transform { get { return gameObject.transform; } }
		public GUIText guiText { get { return gameObject.guiText; } }

		internal bool Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method == null) return false;
			try { method.Invoke(this, null); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
			return true;
		}

		internal Component CloneFor(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			copy.started = false;
			return copy;
		}
	}

	public class MonoBehaviour : Component { }

	public class GUIText : Component
	{
		public string text = "";
	}
}
