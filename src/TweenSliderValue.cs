/*
 * Begin starts from the sprite's current fillAmount, and Sample blends linearly toward the target:
 * going from 1 to 0.25, a factor of 0.5 gives 0.625. The object needs a UISprite.
 */
using UnityEngine;

/// <summary>
/// Tweens a progress sprite's fillAmount.
/// </summary>
public class TweenSliderValue : UITweener
{
	public float from;
	public float to;

	public static TweenSliderValue Begin(GameObject go, float duration, float value)
	{
		TweenSliderValue tw = Begin<TweenSliderValue>(go, duration);
		tw.from = go.GetComponent<UISprite>().fillAmount;
		tw.to = value;
		return tw;
	}

	public override void Sample(float factor)
	{
		GetComponent<UISprite>().fillAmount = from + (to - from) * factor;
	}
}
