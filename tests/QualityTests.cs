/*
 * Checks QualityLevel's clamping and the quality filters' ranges on a freshly started game, whose
 * MaxQuality is Fantastic.
 */
using UnityEngine;
using Xunit;

public class QualityTests
{
	[Fact]
	public void LevelIsClampedBetweenLegacyMobileAndMaxQuality()
	{
		Host.Start();
		// 99 clamps down to the max level, and -3 clamps up to LegacyMobile.
		QualitySettings.SetQualityLevel(99);
		Assert.Equal(QualityLevel.MaxQualityLevel, QualityLevel.GetQualityLevel());
		QualitySettings.SetQualityLevel(-3);
		Assert.Equal(Quality.LegacyMobile, QualityLevel.GetQualityLevel());
	}

	[Fact]
	public void QualityFilterDestroysAnObjectOutOfRange()
	{
		Host.Start();
		QualityDetection.SetQuality(Quality.LegacyMobile);
		var prefab = new GameObject("Particles");
		prefab.AddComponent<QualityFilter>().MinQuality = (Quality)1;

		// At level 0, a MinQuality of 1 destroys the clone, so it equals null; a minimum of 0
		// keeps it.
		Assert.True(GameObject.Instantiate(prefab) == null);
		prefab.GetComponent<QualityFilter>().MinQuality = Quality.LegacyMobile;
		Assert.False(GameObject.Instantiate(prefab) == null);
	}

	[Fact]
	public void LosslessFilterHidesAnObjectAndShowsItAgainAfterSetQuality()
	{
		Host.Start();
		var shadows = Host.Add<QualityFilterLossless>("Shadows");
		shadows.MinQuality = Quality.Fantastic;

		// The lossless filter only hides its object, so raising the tier brings it back.
		QualityDetection.SetQuality(Quality.LegacyMobile);
		Assert.False(shadows.gameObject.activeSelf);
		QualityDetection.SetQuality(Quality.Fantastic);
		Assert.True(shadows.gameObject.activeSelf);
	}

	[Fact]
	public void FilterBoundsAreInclusive()
	{
		Host.Start();
		var element = new QualtyGroupElement { MinQuality = (Quality)2, MaxQuality = (Quality)4 };
		var filter = new GameObject("Filter").AddComponent<QualityFilter>();
		filter.MinQuality = (Quality)2;
		filter.MaxQuality = (Quality)4;

		// Both ends count: 2 and 4 fit a range of 2 to 4, while 1 and 5 do not.
		foreach (int level in new[] { 2, 4 })
			Assert.True(element.FitQuality((Quality)level) && filter.FitQuality((Quality)level));
		foreach (int level in new[] { 1, 5 })
			Assert.False(element.FitQuality((Quality)level) || filter.FitQuality((Quality)level));
	}
}
