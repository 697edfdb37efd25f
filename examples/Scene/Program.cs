// Plays Unity for one scene: makes the scene's objects, wakes them, and sends the clicks and toggles
// that a player would, printing what each did.
using System;
using UnityEngine;

class Program
{
	/// <summary>
	/// Each call makes a fresh GameObject, and AddComponent wakes the component at once, so its
	/// Awake runs before any field below is set.
	/// </summary>
	static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

	/// <summary>
	/// Popups are hidden right after waking, as preloaded ones are, and StartAnimation is what
	/// shows them again.
	/// </summary>
	static T Popup<T>(string name) where T : IngamePopup
	{
		T popup = Add<T>(name);
		popup.gameObject.SetActive(false);
		return popup;
	}

	/// <summary>
	/// Sends OnClick to every component on the object; a UIButton then runs its onClick handlers,
	/// but only while isEnabled is true.
	/// </summary>
	static void Click(Component target) { target.gameObject.SendMessage("OnClick"); }

	static void Main()
	{
		// Must come first: its Awake fills The and opens the statistics reporter, and the lines
		// below write into those objects.
		GlobalSetup globalSetup = Add<GlobalSetup>("GlobalSetup");
		// What the scene and the level hold.
		The.config.flags.Add(Flag.HasUserAgreementPopup);
		// Set before the shortcuts toggle wakes, because the tests show that toggle hiding itself
		// while this is false.
		The.setup.allowShortCuts = true;
		The.partnerSetup.currentPartnerConfig.partnerShareIcon = "partner_share.png";
		The.gameLogicAbstract.TimeLimit = 120;
		// 8 of 120 seconds is under the panel's 10-second warning, so one Sync tweens progress to
		// 8/120, about 0.067, and emits sparks once.
		The.gameLogicAbstract.TimeLeft = 8;

		var agreement = Popup<UserAgreementPopup>("UserAgreementPopup");
		agreement.doneButton = Add<UIButton>("Done");
		agreement.readMore1Button = Add<UIButton>("ReadMore1");
		agreement.readMore2Button = Add<UIButton>("ReadMore2");
		agreement.toggle1 = Add<UIToggle>("Rules");
		agreement.toggle2 = Add<UIToggle>("Privacy");
		var spellPopup = Popup<SpellPopup>("SpellPopup");
		var tutorial = spellPopup.gameObject.AddComponent<SpellPopupTutorial>();
		// A single prefab, because the tests show that a list of two gives the tutorial no comix
		// for AddTime.
		tutorial.ComixPrefabs = new[] { new GameObject("AddTimeComix") };
		var warning = Popup<SmallItemPopup>("SmallItemPopup");
		warning.icon = Add<UISprite>("Icon");
		warning.label = Add<UILabel>("Text");
		// The library's Awake makes it the static instance that every ShowPopup lookup searches.
		Add<PrefabLibrary>("PrefabLibrary").popups = new IngamePopup[] { agreement, spellPopup, warning };

		var timePanel = Add<TimePanel>("TimePanel");
		timePanel.progress = Add<UISprite>("Progress");
		timePanel.WarnWhenSeconds = 10;
		timePanel.WarningObject = Add<UISprite>("Warning");
		timePanel.WarningParticles = Add<ParticleSystem>("Sparks");
		var shortcuts = Add<UIToggle>("Shortcuts");
		shortcuts.gameObject.AddComponent<ToggleShortcutsButton>();
		var shadows = Add<QualityFilterLossless>("Shadows");
		shadows.MinQuality = Quality.Fantastic;
		var particlesPrefab = new GameObject("Particles");
		particlesPrefab.AddComponent<QualityFilter>().MinQuality = Quality.Fantastic;
		var particles = GameObject.Instantiate(particlesPrefab);
		var spinner = Add<Rotation>("Spinner").GetComponent<TweenRotation>();

		UserAgreementPopup.ShowPopup(() => Console.WriteLine("Agreement callback ran"));
		Console.WriteLine("Agreement popup shown: " + agreement.gameObject.activeSelf);
		Click(agreement.doneButton);
		Console.WriteLine("Done with no box ticked: " + warning.icon.spriteName + " popup shown: " + warning.gameObject.activeSelf + ", " + warning.label.text);
		agreement.toggle1.value = true;
		Console.WriteLine("One box ticked, Done enabled: " + agreement.doneButton.isEnabled);
		agreement.toggle2.value = true;
		Console.WriteLine("Both boxes ticked, Done enabled: " + agreement.doneButton.isEnabled);
		Click(agreement.doneButton);
		Console.WriteLine("Agreement saved: " + Prefs.GetInt(PrefsKind.userAgreementAccepted, 0) + ", popup shown: " + agreement.gameObject.activeSelf);
		Click(agreement.readMore1Button);
		Click(agreement.readMore2Button);

		timePanel.Sync();
		Console.WriteLine("Time panel: progress tweens to " + timePanel.progress.GetComponent<TweenSliderValue>().to + ", sparks emitted " + timePanel.WarningParticles.particleCount);
		// A click on the panel opens the AddTime spell popup, and its tutorial clones the one
		// prefab under its own transform as AddTimeComix(Clone).
		Click(timePanel);
		Console.WriteLine("Spell popup shown: " + spellPopup.gameObject.activeSelf + ", comix " + tutorial.Comix.name + " under " + tutorial.Comix.transform.parent.name);

		shortcuts.value = true;
		Console.WriteLine("Shortcuts ticked: " + GuiBase.ShowShortcuts);

		// No quality has been set yet, so the level is 0, LegacyMobile, which is below the clone's
		// Fantastic minimum; the copy was destroyed and so compares equal to null.
		Console.WriteLine("Quality " + QualityLevel.GetQualityLevel() + ": particles destroyed " + (particles == null));
		foreach (Quality quality in new[] { Quality.LegacyMobile, Quality.Fantastic })
		{
			// LegacyMobile hides the Fantastic-only shadows, and Fantastic brings them back.
			QualityDetection.SetQuality(quality);
			Console.WriteLine("Quality set to " + QualityLevel.GetQualityLevel() + ": shadows shown " + shadows.gameObject.activeSelf);
		}
		Console.WriteLine("Spinner turns from " + spinner.from + " to " + spinner.to + ", " + spinner.style);

		Console.WriteLine("Economy: bonus gold of the large pack " + The.rubySetup.GetGoldExchangeRate(GoldPack.Large).GetBonusGold()
			+ ", life refill delay " + The.rubySetup.LifeIncomeDelay + ", cheapest pack for 30 rubies " + The.rubySetup.GetMinimalPack(30));
		// DifficultyLevel has no named members, so this value prints as the number 1 wherever it
		// is turned into text.
		Share.ShareWin(3, (DifficultyLevel)1, Share.AutoShare());
		Console.WriteLine("Posts kept by the platform: " + The.paymentService.posts.Count);
		AcceptGiftStat.ReportAcceptGift("friend-1", "A gift for you", "life", 1, 5, 10, 0, 10);
		// Sent last, because it shuts the statistics reporter down.
		globalSetup.gameObject.SendMessage("OnApplicationQuit");
	}
}
