/*
 * Binds a toggle to the global flag that controls whether shortcuts are shown. Changing the toggle
 * writes the flag, and the button is visible only when setup allows shortcuts.
 */
using UnityEngine;

public class ToggleShortcutsButton : MonoBehaviour {
    public UIToggle shortcutsCheckbox;
    void Awake () {
        if (shortcutsCheckbox == null) {
            shortcutsCheckbox = GetComponent<UIToggle>();
        }
        EventDelegate.Set(shortcutsCheckbox.onChange, ToggleShortcuts);
        NGUITools.SetActiveSelf(gameObject, The.setup.allowShortCuts);
        SyncShowShortcuts();
    }

    public void ToggleShortcuts () {
        // UIToggle.current is the toggle that raised onChange.
        GuiBase.ShowShortcuts = UIToggle.current.value;
    }

    public void SyncShowShortcuts () {
        shortcutsCheckbox.value = GuiBase.ShowShortcuts;
    }
}
