/*
 * Hands a url straight to Unity's Application.OpenURL.
 */
using UnityEngine;

public static class Utils {
	public static void OpenURL(string url) {
		Application.OpenURL(url);
	}
}
