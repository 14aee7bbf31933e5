// Stand-in for the Unity engine and its Curvy and CnControls assets, with only what these scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf = true;
		public void SetActive(bool value){ activeSelf = value; }
	}
	public class Component {
		public GameObject gameObject = new();
		public List<Component> children = new();
		public static void Instantiate(GameObject original, Transform parent){ parent.children.Add(new Transform()); }
		/// <summary>
		/// Only direct children are searched; Unity also includes the component itself and deeper
		/// descendants.
		/// </summary>
		public T[] GetComponentsInChildren<T>(){ return children.OfType<T>().ToArray(); }
		public T GetComponentInChildren<T>(){ return GetComponentsInChildren<T>().FirstOrDefault(); }
		/// <summary>
		/// Calls only this object's non-public methods; Unity also calls public ones, on every
		/// script of the GameObject.
		/// </summary>
		public void SendMessage(string methodName){ GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); }
	}
	public class Transform: Component {}
	public class MonoBehaviour: Component {}
	public class AudioSource: Component { public float volume; }
	public static class PlayerPrefs {
		public static Dictionary<string, int> ints = new();
		public static int GetInt(string key){ return ints.GetValueOrDefault(key); }
	}
}
namespace UnityEngine.UI {
	public class Slider: MonoBehaviour { public float value, maxValue; }
	public class Text: MonoBehaviour { public string text; }
}
namespace FluffyUnderware.Curvy.Controllers {
	public class SplineController: UnityEngine.MonoBehaviour { public float Speed; }
}
namespace FluffyUnderware.Curvy.Examples {
	public class TrainManager: UnityEngine.MonoBehaviour {}
}
namespace CnControls {
	public static class CnInputManager {
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string name){ return axes.GetValueOrDefault(name); }
	}
}
