/*
 * Spins the object endlessly about z with a looping NGUI rotation tween, one full turn every
 * duration seconds.
 */
using UnityEngine;

/// <summary>
/// Rotation.
/// </summary>
public class Rotation : MonoBehaviour {
	
	public bool ccw;
	public int duration = 2;

	void Awake () {
		// Begin's target is overwritten; the default runs z from 180 to -180, and ccw reverses
		// that range.
		if (!ccw) {
			TweenRotation tw = TweenRotation.Begin(this.gameObject, duration, Quaternion.Euler(0, 0, 180));
			tw.from = new Vector3(0, 0, 180);
			tw.to = new Vector3(0, 0, -180);
			tw.style = UITweener.Style.Loop;
		} else {
			TweenRotation tw = TweenRotation.Begin(this.gameObject, duration, Quaternion.Euler(0, 0, 180));
			tw.from = new Vector3(0, 0, -180);
			tw.to = new Vector3(0, 0, 180);
			tw.style = UITweener.Style.Loop;
		}
	}
}
