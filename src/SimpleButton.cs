/*
 * Base button behaviour. Unity adds the required scale, button and collider components to the
 * object, and SyncInternal lets code in the same assembly call the overridable Sync.
 */
using UnityEngine;

[RequireComponent(typeof(UIButtonScale))]
[RequireComponent(typeof(UIButton))]
[RequireComponent(typeof(BoxCollider))]
public class SimpleButton : MonoBehaviour {
    public void OnApplicationPause(bool paused) {
    }

    public void OnApplicationFocus(bool focusStatus) {
    }

    /// <summary>
    /// The default only logs, so subclasses override it.
    /// </summary>
    protected virtual void Sync () {
        Debug.Log("Virtual sync of simple button: " + name);
    }

    internal void SyncInternal () {
        Sync();
    }
}
