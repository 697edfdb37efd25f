/*
 * Fills the preloaded popup's icon and text, keeps onClose and shows the popup; Close hides it and
 * then runs onClose, which each new show replaces.
 */
using System;

public class SmallItemPopup : IngamePopup {

	public UISprite icon;
	public UILabel label;

	private Action onClose;

	public static void ShowPopup(string iconName, string text, Action onClose) {
		var popup = PrefabLibrary.GetPreloadedPopup(typeof(SmallItemPopup)) as SmallItemPopup;
		popup.icon.spriteName = iconName;
		popup.label.text = text;
		popup.onClose = onClose;
		popup.StartAnimation();
	}

	public override void Close() {
		base.Close();
		if (onClose != null) {
			onClose();
		}
	}
}
