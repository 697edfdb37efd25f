using UnityEngine;

public static class UIUtils {

	public static void SetEnabled(UIButton button, bool enabled) {
		button.isEnabled = enabled;
	}

	/// <summary>
	/// Pulses the object up to scale times its size and back.
	/// </summary>
	public static void AnimateGhost(GameObject go, float scale, float duration) {
		TweenScale tw = TweenScale.Begin(go, duration, go.transform.localScale * scale);
		tw.style = UITweener.Style.PingPong;
	}
}
