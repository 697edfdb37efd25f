/*
 * Builds the scene's interface objects through Host and checks what they leave behind: tween
 * targets, spark counts, cloned comix and the shortcuts flag. The TimePanel helper starts the game
 * first so that The exists before the times are set. The spell helper preloads its popup hidden,
 * so an active popup afterwards proves it was opened.
 */
using UnityEngine;
using Xunit;

public class InterfaceTests
{
	static SpellPopupTutorial SpellPopupWithTutorial(int comixCount)
	{
		var popup = Host.Add<SpellPopup>("SpellPopup");
		var tutorial = popup.gameObject.AddComponent<SpellPopupTutorial>();
		tutorial.ComixPrefabs = new GameObject[comixCount];
		for (int i = 0; i < comixCount; i++)
			tutorial.ComixPrefabs[i] = new GameObject("Comix" + i);
		Host.Library(popup);
		return tutorial;
	}

	static TimePanel TimePanel(int timeLimit, int timeLeft)
	{
		Host.Start();
		The.gameLogicAbstract.TimeLimit = timeLimit;
		The.gameLogicAbstract.TimeLeft = timeLeft;
		var panel = Host.Add<TimePanel>("TimePanel");
		panel.progress = Host.Add<UISprite>("Progress");
		return panel;
	}

	[Fact]
	public void TimePanelTweensProgressAndAClickOpensTheAddTimeSpellPopup()
	{
		// 30 of 120 seconds: Sync aims the progress tween at 30/120 = 0.25, and sampling the end
		// lands the fill there.
		TimePanel panel = TimePanel(120, 30);
		SpellPopupTutorial tutorial = SpellPopupWithTutorial(1);

		panel.Sync();
		var tween = panel.progress.GetComponent<TweenSliderValue>();
		Assert.Equal(0.25f, tween.to);
		tween.Sample(1f);
		Assert.Equal(0.25f, panel.progress.fillAmount);

		Host.Click(panel);
		Assert.True(tutorial.gameObject.activeSelf);
		Assert.Equal("Comix0(Clone)", tutorial.Comix.name);
	}

	[Fact]
	public void TimePanelSetLimitBeforeTheFirstSyncWins()
	{
		TimePanel panel = TimePanel(120, 30);
		// A limit set before the first Sync replaces TimeLimit, giving 30/60 = 0.5.
		panel.SetLimit(60);
		panel.Sync();
		Assert.Equal(0.5f, panel.progress.GetComponent<TweenSliderValue>().to);
	}

	[Fact]
	public void TimePanelWarnsOncePerSecondsValueAndNotWhenTheGameIsOver()
	{
		TimePanel panel = TimePanel(120, 20);
		panel.WarnWhenSeconds = 10;
		panel.WarningObject = Host.Add<UISprite>("Warning");
		panel.WarningParticles = Host.Add<ParticleSystem>("Sparks");

		// 20 seconds is above the 10-second warning, so there are no sparks.
		panel.Sync();
		Assert.Equal(0, panel.WarningParticles.particleCount);
		The.gameLogicAbstract.TimeLeft = 8;
		panel.Sync();
		// A second Sync at the same 8 seconds adds no burst, and the warning pulses to 3 times its
		// unit scale.
		panel.Sync();
		Assert.Equal(1, panel.WarningParticles.particleCount);
		Assert.Equal(3f, panel.WarningObject.GetComponent<TweenScale>().to.x);
		The.gameLogicAbstract.TimeLeft = 7;
		panel.Sync();
		Assert.Equal(2, panel.WarningParticles.particleCount);

		// Neither a finished game nor an ended one warns, even though 6 is a new value.
		The.gameLogicAbstract.TimeLeft = 6;
		The.gameLogicAbstract.gameFinished = true;
		panel.Sync();
		The.gameLogicAbstract.gameFinished = false;
		The.gameLogicAbstract.gameEnded = true;
		panel.Sync();
		Assert.Equal(2, panel.WarningParticles.particleCount);
	}

	[Fact]
	public void SpellTutorialShowsTheComixUnderItselfAndNoneForAWrongPrefabList()
	{
		SpellPopupTutorial tutorial = SpellPopupWithTutorial(1);
		tutorial.ShowTutorial(SpellKind.AddTime);
		Assert.Same(tutorial.transform, tutorial.Comix.transform.parent);
		// Comix is a clone, not the prefab itself.
		Assert.False(tutorial.Comix == tutorial.ComixPrefabs[0]);

		// Two prefabs for AddTime leave Comix null.
		SpellPopupTutorial wrong = SpellPopupWithTutorial(2);
		wrong.ShowTutorial(SpellKind.AddTime);
		Assert.Null(wrong.Comix);
	}

	[Fact]
	public void ShortcutsToggleIsHiddenWhenDisallowedSyncedAndSetByATick()
	{
		Host.Start();
		GuiBase.ShowShortcuts = true;
		var toggle = Host.Add<UIToggle>("Shortcuts");
		toggle.gameObject.AddComponent<ToggleShortcutsButton>();

		// Host.Start made a fresh Setup with shortcuts disallowed, so the toggle hides, but it
		// still picked up ShowShortcuts on waking.
		Assert.False(toggle.gameObject.activeSelf);
		Assert.True(toggle.value);
		toggle.value = false;
		Assert.False(GuiBase.ShowShortcuts);
	}
}
