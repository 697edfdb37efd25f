/*
 * Stores PlayerPrefs ints under the name of each PrefsKind member, such as
 * "userAgreementAccepted", and returns the caller's default when a key is unset.
 */
using UnityEngine;

public static class Prefs {

	public static int GetInt(PrefsKind key, int defaultValue) {
		return PlayerPrefs.GetInt(key.ToString(), defaultValue);
	}

	public static void SetInt(PrefsKind key, int value) {
		PlayerPrefs.SetInt(key.ToString(), value);
	}

	public static void Save() {
		PlayerPrefs.Save();
	}
}
