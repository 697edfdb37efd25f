/*
 * The last library to wake is kept as a static instance. Lookups search its popups by exact type,
 * so a subclass never matches, and they give null before any library wakes, when it has no popup
 * list, or when nothing matches.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds the scene's preloaded popups.
/// </summary>
public class PrefabLibrary : MonoBehaviour {

	static PrefabLibrary instance;

	public IngamePopup[] popups;

	void Awake() {
		instance = this;
	}

	public static bool PopupExists(Type type) {
		return GetPreloadedPopup(type) != null;
	}

	public static IngamePopup GetPreloadedPopup(Type type) {
		if (instance == null || instance.popups == null) {
			return null;
		}
		return Array.Find(instance.popups, popup => popup != null && popup.GetType() == type);
	}
}
