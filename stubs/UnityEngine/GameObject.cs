// Stand-in for Unity's GameObject, which can't be had here (README.md).
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject {
		public string name;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get; private set; }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// OnEnable waits for the next frame, so that the host can set the inspector's fields first.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		/// <summary>
		/// The first active object of that name, or null.
		/// </summary>
		public static GameObject Find (string name) {
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		public void SetActive (bool value) {
			activeSelf = value;
			Sync();
		}

		public void SetActiveRecursively (bool state) {
			SetAll(state);
			Sync();
		}

		void SetAll (bool state) {
			activeSelf = state;
			foreach (Transform child in transform.children)
				child.gameObject.SetAll(state);
		}

		/// <summary>
		/// Calls the method on every component of this object that has it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component c in components.ToArray())
				Engine.Call(c, methodName);
		}

		/// <summary>
		/// Calls OnEnable on the behaviours here and below that have become active since their last
		/// OnEnable.
		/// </summary>
		internal void Sync () {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && b.enabledCalled != activeInHierarchy) {
					b.enabledCalled = activeInHierarchy;
					if (b.enabledCalled)
						Engine.Call(b, "OnEnable");
				}
			}
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Sync();
		}
	}
}
