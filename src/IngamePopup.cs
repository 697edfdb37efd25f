/*
 * Base popup: showing and closing only switch its GameObject's active state, and subclasses extend
 * Close.
 */
using UnityEngine;

public class IngamePopup : MonoBehaviour {

	public void StartAnimation() {
		gameObject.SetActive(true);
	}

	public virtual void Close() {
		gameObject.SetActive(false);
	}
}
