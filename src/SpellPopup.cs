public class SpellPopup : IngamePopup {

	/// <summary>
	/// Opens the preloaded popup and shows the spell's tutorial comic.
	/// </summary>
	public static void ShowPopup(SpellKind spellKind) {
		var popup = PrefabLibrary.GetPreloadedPopup(typeof(SpellPopup)) as SpellPopup;
		popup.StartAnimation();
		popup.GetComponent<SpellPopupTutorial>().ShowTutorial(spellKind);
	}
}
