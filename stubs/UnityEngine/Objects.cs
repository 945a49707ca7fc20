// A plain stand-in for the engine's objects, components and audio: only what the scripts in src/
// call and what a host needs to drive them. No scene, physics or sound is real here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		private List<Component> components = new List<Component>();

		public GameObject (string name = "") {
			this.name = name;
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		// Calls the method of that name, private or not, on each component that has one.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public AudioSource audio {
			get { return gameObject.GetComponent<AudioSource>(); }
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Collider : Component {
	}

	public class AudioSource : Behaviour {
		public void Play () {
			Console.WriteLine("Play");
		}

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine("PlayOneShot");
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public class AudioClip : Object {
	}

	public class Texture2D : Object {
	}

	public class GUISkin : Object {
	}

	public class GUIStyle {
	}

	public class GUIContent {
		public string text;
		public string tooltip;

		public GUIContent (string text, string tooltip) {
			this.text = text;
			this.tooltip = tooltip;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type type) {
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute {
	}
}
