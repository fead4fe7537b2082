// Stand-in for Unity's Component and MonoBehaviour, which can't be had here (README.md).
namespace UnityEngine {

	public class Component {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// Searches this object first, then its children, depth first.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component {
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				if (found == null)
					found = child.GetComponentInChildren<T>();
			return found;
		}
	}

	public class MonoBehaviour : Component {
		internal bool enabledCalled;
		internal bool started;
	}
}
