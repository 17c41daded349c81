// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement), which is not on these machines
// and is not rebuilt: only the members that the mod calls, enough for its code to run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine{
	public class Object{
		public string name { get; set; }

		public static void Destroy(Object obj){
			obj.destroy();
		}

		internal virtual void destroy(){
		}
	}

	public class GameObject : Object{
		private static readonly List<GameObject> live = new List<GameObject>();
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name){
			this.name = name;
			live.Add(this);
		}

		/// <summary>
		/// A live object with that name, else null.
		/// </summary>
		public static GameObject Find(string name){
			return live.Find(obj => obj.name == name);
		}

		/// <summary>
		/// Attaches a new component and runs its Start, as the engine would.
		/// </summary>
		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			component.send("Start");
			return component;
		}

		public T GetComponent<T>() where T : Component{
			return (T)components.Find(component => component is T);
		}

		internal void remove(Component component){
			components.Remove(component);
		}

		internal override void destroy(){
			foreach(Component component in components.ToArray()) component.destroy();
			live.Remove(this);
		}
	}

	public class Component : Object{
		public GameObject gameObject { get; internal set; }

		// The engine calls a component's messages (Start, OnDestroy) by name, private ones too.
		internal void send(string message){
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		internal override void destroy(){
			gameObject.remove(this);
			send("OnDestroy");
		}
	}

	public class MonoBehaviour : Component{
	}
}

namespace UnityEngine.SceneManagement{
	public struct Scene{
		public string name { get; internal set; }
	}

	public static class SceneManager{
		private static Scene active;

		public static event Action<Scene, Scene> activeSceneChanged;

		/// <summary>
		/// Makes the named scene active and tells the listeners.
		/// </summary>
		public static void LoadScene(string name){
			Scene from = active;
			active = new Scene { name = name };
			activeSceneChanged?.Invoke(from, active);
		}
	}
}
