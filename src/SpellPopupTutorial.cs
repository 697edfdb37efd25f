/*
 * Shows a tutorial comic for a spell by picking a prefab from ComixPrefabs at the spell's
 * SpellKind position. The prefab is instantiated as a child of this object and stored in Comix.
 */
using UnityEngine;

public class SpellPopupTutorial : MonoBehaviour {
	
	public GameObject Comix { get; protected set; }
	
	[Tooltip("Tutorial comix prefab")]
	public GameObject[] ComixPrefabs;
	
	public void ShowTutorial(SpellKind spellKind) {
		
		this.CreateComix(this.GetPrefab(spellKind));
	}
	
	private void CreateComix(GameObject comixPrefab) {
		
		if (comixPrefab == null) {
			return;
		}
		
		this.Comix = Object.Instantiate(comixPrefab) as GameObject;
		// Position and scale are reset after parenting, so the comic sits at this object's origin
		// at unit scale.
		this.Comix.transform.parent = transform;
		this.Comix.transform.localPosition = Vector3.zero;
		this.Comix.transform.localScale = Vector3.one;
	}
	
	private GameObject GetPrefab(SpellKind spellKind) {
		
		if (!this.IsPrefabListRight()) {
			return null;
		}
		
		// Slots must follow SpellKind declaration order, e.g. the third kind uses element 2.
		return this.ComixPrefabs[spellKind.GetIndex()];
	}
	
	private bool IsPrefabListRight() {
		
		if (this.ComixPrefabs == null) {
			return false;
		}
		
		// A matching length keeps the index in range; otherwise no comic is shown.
		if (this.ComixPrefabs != null && this.ComixPrefabs.Length != System.Enum.GetNames(typeof(SpellKind)).Length) {
			return false;
		}
		
		return true;
	}
}
