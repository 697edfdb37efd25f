/*
 * Facts for the user agreement popup, built by Scene with its buttons, two toggles and a warning
 * popup, then registered through Host.Library. Show passes a callback that counts agreements, and
 * Saved reads the stored acceptance.
 */
using Xunit;

public class UserAgreementTests
{
	UserAgreementPopup popup;
	SmallItemPopup warning;
	/// <summary>
	/// Fields are reused across Scene calls in one fact, so agreed keeps counting through rebuilt
	/// scenes.
	/// </summary>
	int agreed;

	void Scene(bool flag, bool inLibrary)
	{
		Host.Start();
		// Clears any stored acceptance so each scene starts as not yet agreed.
		Prefs.SetInt(PrefsKind.userAgreementAccepted, 0);
		if (flag)
			The.config.flags.Add(Flag.HasUserAgreementPopup);
		popup = Host.Add<UserAgreementPopup>("UserAgreementPopup");
		popup.doneButton = Host.Add<UIButton>("Done");
		popup.readMore1Button = Host.Add<UIButton>("ReadMore1");
		popup.readMore2Button = Host.Add<UIButton>("ReadMore2");
		popup.toggle1 = Host.Add<UIToggle>("Rules");
		popup.toggle2 = Host.Add<UIToggle>("Privacy");
		warning = Host.Add<SmallItemPopup>("SmallItemPopup");
		warning.icon = Host.Add<UISprite>("Icon");
		warning.label = Host.Add<UILabel>("Text");
		// When inLibrary is false only the warning is registered, leaving ShowPopup without a
		// popup to show.
		if (inLibrary)
			Host.Library(popup, warning);
		else
			Host.Library(warning);
	}

	void Show()
	{
		UserAgreementPopup.ShowPopup(() => agreed++);
	}

	static int Saved()
	{
		return Prefs.GetInt(PrefsKind.userAgreementAccepted, 0);
	}

	[Fact]
	public void DoneAcceptsOnlyWithBothBoxesTickedAndWarnsWithout()
	{
		Scene(true, true);
		Show();
		Assert.True(popup.gameObject.activeSelf);

		// Done with no box ticked does not accept; it opens the warning with the warning icon.
		Host.Click(popup.doneButton);
		Assert.True(warning.gameObject.activeSelf);
		Assert.Equal(Icons.Warning, warning.icon.spriteName);
		popup.toggle1.value = true;
		// Done is enabled only when both toggles are on.
		Assert.False(popup.doneButton.isEnabled);
		popup.toggle2.value = true;
		Assert.True(popup.doneButton.isEnabled);
		Host.Click(popup.doneButton);
		Assert.Equal((1, 1), (agreed, Saved()));
		Assert.False(popup.gameObject.activeSelf);
	}

	[Fact]
	public void DoneWithOneBoxTickedWarnsAndSavesNothing()
	{
		Scene(true, true);
		// Ticked before Show, so the popup opens with one box already set.
		popup.toggle1.value = true;
		Show();

		Host.Click(popup.doneButton);
		Assert.True(warning.gameObject.activeSelf);
		Assert.False(popup.doneButton.isEnabled);
		Assert.Equal((0, 0), (agreed, Saved()));
	}

	[Fact]
	public void WithoutFlagOnceAcceptedOrWithNoPopupTheCallbackRunsAndTheAgreementIsSaved()
	{
		Scene(false, true);
		Show();
		Assert.Equal((1, 1), (agreed, Saved()));

		Scene(true, true);
		// With acceptance already stored, Show runs the callback and leaves the popup hidden.
		Prefs.SetInt(PrefsKind.userAgreementAccepted, 1);
		Show();
		Assert.Equal(2, agreed);
		Assert.False(popup.gameObject.activeSelf);

		// With no popup registered, the callback still runs and the acceptance is saved, so Saved
		// gives 1 after Scene reset it to 0.
		Scene(true, false);
		Show();
		Assert.Equal((3, 1), (agreed, Saved()));
	}

	[Fact]
	public void LinksOpenTheirPages()
	{
		Scene(true, true);
		Show();
		string output = Host.Output(() => {
			Host.Click(popup.readMore1Button);
			Host.Click(popup.readMore2Button);
			// Adding this flag changes the page that the second link opens.
			The.config.flags.Add(Flag.AvocadoSupport);
			Host.Click(popup.readMore2Button);
		});
		// Each click logs one line ending in the page it opens, in click order.
		string[] lines = output.Trim().Split('\n');
		Assert.EndsWith("/game/terms.php", lines[0].Trim());
		Assert.EndsWith("studio.example/about-us/privacy-policy/", lines[1].Trim());
		Assert.EndsWith("publisher.example/game/privacy.php", lines[2].Trim());
	}
}
