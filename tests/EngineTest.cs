using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene with no prefs, no level asked for and nothing bought.
/// </summary>
public abstract class EngineTest {
	protected EngineTest () {
		Engine.Clear();
		PlayerPrefs.DeleteAll();
		Application.loadedLevelName = null;
		AndroidPurchases.purchased.Clear();
	}

	protected static void Run (int frames, float deltaTime) {
		for (int i = 0; i < frames; i++)
			Engine.Frame(deltaTime);
	}

	protected static T Add<T> (string name, GameObject parent = null) where T : Component, new() {
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	protected static GameObject Panel (string name, bool on) {
		GameObject panel = new GameObject(name);
		panel.SetActive(on);
		return panel;
	}

	protected static void AssertNear (Vector3 expected, Vector3 actual) {
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}
}
