// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, TextMeshPro, Netcode): not the engine,
// only the members that VBotBoy's wrapper calls and that the start needs to build the bot's object.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// A component's name stays null here. In Unity it is its object's name.
		/// </summary>
		public string name { get; set; }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		// No hierarchy here: the object's own components are all there is.
		public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		private readonly List<Component> _components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
	}

	public static class Debug
	{
		public static void LogError(object message) => System.Console.Error.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
	}
}

namespace TMPro
{
	public class TextMeshPro : UnityEngine.MonoBehaviour
	{
	}
}

namespace Unity.Netcode
{
	public class NetworkObject : UnityEngine.MonoBehaviour
	{
	}
}

namespace UnityEngine.Events { }
namespace UnityEngine.Networking { }
