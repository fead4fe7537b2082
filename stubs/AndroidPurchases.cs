// Stand-in for the Android billing plug-in, which can't be had here (README.md). There is no store
// to ask, so every product answers unpaid; only a test's own call marks one bought.
using System.Collections.Generic;

public static class AndroidPurchases {
	/// <summary>
	/// Internal, seen by the tests alone.
	/// </summary>
	internal static readonly HashSet<string> purchased = new HashSet<string>();

	/// <summary>
	/// The plug-in reads the player's purchases from the store here; there is no store to read.
	/// </summary>
	public static void Load () {
	}

	public static bool HasPurchased (string sku) {
		return purchased.Contains(sku);
	}
}
