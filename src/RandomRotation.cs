/*
 * On Awake, sets a random local rotation, each Euler angle drawn between from and to.
 */
using UnityEngine;

/// <summary>
/// Random rotation.
/// </summary>
public class RandomRotation : MonoBehaviour {
	
	public Vector3 from;
	public Vector3 to;
	
	public void Awake() {
		Vector3 euler = new Vector3(Random.Range(from.x, to.x), Random.Range(from.y, to.y), Random.Range(from.z, to.z));
		this.transform.localRotation = Quaternion.Euler(euler);
	}
}
