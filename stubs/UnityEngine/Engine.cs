// Stand-in for Unity's own part, which can't be had here (README.md): it keeps the scene's objects
// and runs a frame when the host part (the example or a test) asks.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject>();

		/// <summary>
		/// Removes every object and releases every key, as a new scene does. PlayerPrefs and the
		/// level asked for stay.
		/// </summary>
		public static void Clear () {
			objects.Clear();
			Input.held.Clear();
		}

		/// <summary>
		/// One frame: OnEnable for behaviours that became active, Start once before a behaviour's
		/// first Update, then Update, then LateUpdate, on active objects only.
		/// </summary>
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null)
					go.Sync();
			foreach (MonoBehaviour b in Active())
				if (!b.started) {
					b.started = true;
					Call(b, "Start");
				}
			foreach (MonoBehaviour b in Active())
				if (b.started)
					Call(b, "Update");
			foreach (MonoBehaviour b in Active())
				if (b.started)
					Call(b, "LateUpdate");
		}

		// Read lazily, so an object switched off by an earlier script in the same phase is skipped.
		static IEnumerable<MonoBehaviour> Active () {
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour && go.activeInHierarchy)
						yield return (MonoBehaviour)c;
		}

		/// <summary>
		/// Calls a method with no parameters by name, public or not, as Unity calls its messages.
		/// </summary>
		internal static void Call (Component c, string method) {
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null)
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
