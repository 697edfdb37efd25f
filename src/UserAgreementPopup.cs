/*
 * Asks the player to accept two agreements. ShowPopup uses the preloaded popup only when the
 * config flag is set, acceptance is not yet stored and a prefab exists; otherwise it accepts at
 * once. Done succeeds only with both toggles on, then runs the callback and stores acceptance.
 */
using System;
using UnityEngine;

public class UserAgreementPopup : IngamePopup {

	public UIButton doneButton;
	public UIButton readMore1Button;
	public UIButton readMore2Button;
	public UIToggle toggle1;
	public UIToggle toggle2;
	
	private Action onAgreeAction;

	/// <summary>
	/// Returns false once acceptance is stored as 1, so an accepted player never sees it again.
	/// </summary>
	public static bool PopupExists() {
		if (!The.config.HasFlag(Flag.HasUserAgreementPopup)) {
			return false;
		}

		if (Prefs.GetInt(PrefsKind.userAgreementAccepted, 0) == 1) {
			return false;
		}

		return PrefabLibrary.PopupExists(typeof(UserAgreementPopup));
	}

	public static void ShowPopup(Action onAgreeAction = null) {
		if (PopupExists()) {
			var popup = PrefabLibrary.GetPreloadedPopup(typeof(UserAgreementPopup)) as UserAgreementPopup;
			popup.Init(onAgreeAction);
			popup.StartAnimation();
		} else {
			Accepted(onAgreeAction);
		}
	}

	/// <summary>
	/// EventDelegate.Set replaces earlier handlers, so reusing the preloaded popup does not stack
	/// callbacks.
	/// </summary>
	void Init(Action newOnAgreeAction) {
		EventDelegate.Set(toggle1.onChange, Toggle);
		EventDelegate.Set(toggle2.onChange, Toggle);
		
		onAgreeAction = newOnAgreeAction;
		EventDelegate.Set(doneButton.onClick, Check);
		EventDelegate.Set(readMore1Button.onClick, OpenLink1);
		EventDelegate.Set(readMore2Button.onClick, OpenLink2);
	}

	void OpenLink1() {
		Utils.OpenURL("http://static.publisher.example/game/terms.php");
	}
	
	void OpenLink2() {
		if(The.config.HasFlag(Flag.AvocadoSupport)) {
			Utils.OpenURL("http://static.publisher.example/game/privacy.php");
		}else{
			Utils.OpenURL("http://www.studio.example/about-us/privacy-policy/");
		}
	}

	/// <summary>
	/// Keeps Done enabled only while both boxes are checked.
	/// </summary>
	void Toggle() {
		if(toggle1.value && toggle2.value){
			UIUtils.SetEnabled(doneButton, true);
		} else {
			UIUtils.SetEnabled(doneButton, false);
		}
	}

	/// <summary>
	/// Rechecks the toggles because Done may be clickable before Toggle first runs.
	/// </summary>
	void Check() {
		if(toggle1.value && toggle2.value){
			Accepted(onAgreeAction);
			Close();
		} else {
			UIUtils.SetEnabled(doneButton, false);
			SmallItemPopup.ShowPopup(Icons.Warning, "You have to accept rules first!", null);
		}
	}

	/// <summary>
	/// The callback runs before the acceptance flag is stored and saved.
	/// </summary>
	static void Accepted(Action onAgreeAction) {
		if (onAgreeAction != null) {
			onAgreeAction();
		}
		Prefs.SetInt(PrefsKind.userAgreementAccepted, 1);
		Prefs.Save();
	}
}
