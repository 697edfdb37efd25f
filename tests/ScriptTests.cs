/*
 * xUnit facts that run small game scripts and check their results. The scripts covered are
 * spell-setup lookups, sharing through the payment service, rotation tweens, header depth, button
 * sync, texture fallback, a two-key dictionary and request/response text. Facts that call
 * Host.Start depend on it refilling the global fields on The before they change them. Host.Output
 * runs a lambda and returns everything logged during it, so errors are counted by splitting that
 * text on the message.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void SpellSetupGivesTheStartLevelAndLogsAMissingOneAsZero()
	{
		var setup = new SpellSetupAbstract {
			AvailableSpells = new Dictionary<Campaign, Dictionary<SpellKind, int>> {
				{ (Campaign)1, new Dictionary<SpellKind, int> { { SpellKind.AddTime, 4 } } }
			}
		};
		Assert.Equal(4, setup.GetStartLevel((Campaign)1, SpellKind.AddTime));

		// Neither a campaign missing from the dictionary nor a spell kind missing from a known
		// campaign throws; each returns 0 and logs once.
		string log = Host.Output(() => {
			Assert.Equal(0, setup.GetStartLevel((Campaign)2, SpellKind.AddTime));
			Assert.Equal(0, setup.GetStartLevel((Campaign)1, (SpellKind)5));
		});
		// Splitting on a message found n times gives n + 1 pieces, so the two misses give 3 pieces
		// and a count of 2.
		Assert.Equal(2, log.Split("Error: No spell in SpellSetup").Length - 1);
	}

	[Fact]
	public void SpellIndexIsTheDeclarationPositionOrMinusOne()
	{
		Assert.Equal(0, SpellKind.AddTime.GetIndex());
		// The cast value 5 is expected to have no declared position and so gives -1.
		Assert.Equal(-1, ((SpellKind)5).GetIndex());
	}

	[Fact]
	public void AWinAndABonusArePublishedWithThePartnerIcon()
	{
		Host.Start();
		// Set after Host.Start, because start-up fills partnerSetup and would replace the icon.
		The.partnerSetup.currentPartnerConfig.partnerShareIcon = "partner.png";

		Share.ShareWin(3, (DifficultyLevel)1, false);
		Share.ShareBonus(new BonusResponse { rubies = 7 }, true);

		// Posts are kept in call order, so the win comes before the bonus.
		List<ShareObject> posts = The.paymentService.posts;
		Assert.Equal(2, posts.Count);
		Assert.Contains("3 stars", posts[0].message);
		Assert.Contains("7 rubies", posts[1].message);
		Assert.All(posts, post => Assert.Equal("partner.png", post.picture));
	}

	[Fact]
	public void WithNoPaymentServiceSharingLogsAnErrorAndPublishesNothing()
	{
		Host.Start();
		// The original service is held so that, after the global is cleared, the test can show
		// nothing reached it.
		PaymentService service = The.paymentService;
		The.paymentService = null;

		string log = Host.Output(() => {
			Assert.False(Share.CanShare());
			Assert.False(Share.AutoShare());
			Share.ShareBonus(new BonusResponse(), false);
		});
		// Each of the three calls logs the missing-service error exactly once.
		Assert.Equal(3, log.Split("Error: No paymentService exists!!").Length - 1);
		Assert.Empty(service.posts);
	}

	[Fact]
	public void RotationsLoopTheirSpanAndRandomRotationStaysInItsBounds()
	{
		TweenRotation clockwise = Host.Add<Rotation>("Spinner").GetComponent<TweenRotation>();
		// With ccw left false, the added tween loops z from 180 down to -180.
		Assert.Equal((180f, -180f, UITweener.Style.Loop), (clockwise.from.z, clockwise.to.z, clockwise.style));
		var prefab = new GameObject("Spinner");
		// ccw is set on the prefab so that the instantiated copy carries it when its tween is
		// built.
		prefab.AddComponent<Rotation>().ccw = true;
		TweenRotation counter = ((GameObject)GameObject.Instantiate(prefab)).GetComponent<TweenRotation>();
		Assert.Equal((-180f, 180f), (counter.from.z, counter.to.z));

		prefab = new GameObject("Rock");
		var random = prefab.AddComponent<RandomRotation>();
		random.from = new Vector3(0, 10, 20);
		random.to = new Vector3(0, 15, 30);
		// The bounds lie inside 0 to 360, so the Euler angles read back from the quaternion can be
		// compared with them directly.
		Vector3 euler = ((GameObject)GameObject.Instantiate(prefab)).transform.localRotation.eulerAngles;
		Assert.InRange(euler.y, 10, 15);
		Assert.InRange(euler.z, 20, 30);
	}

	[Fact]
	public void HeaderDepthButtonSyncAndTextureFallback()
	{
		var header = Host.Add<UISprite>("Header");
		header.gameObject.AddComponent<PanelHeader>().SetDepth(5);
		Assert.Equal(5, header.depth);

		var button = Host.Add<SimpleButton>("Play");
		Assert.NotNull(button.GetComponent<UIButton>());
		// SyncInternal logs the button's object name.
		Assert.Contains("simple button: Play", Host.Output(button.SyncInternal));

		// With no alternative the main sprite comes back for either flag; once one is set, false
		// returns it and true still returns main.
		var texture = new MonsterTextureAlternative { main = new Sprite() };
		Assert.Same(texture.main, texture.GetCharTexture(false));
		texture.alternative = new Sprite();
		Assert.Same(texture.alternative, texture.GetCharTexture(false));
		Assert.Same(texture.main, texture.GetCharTexture(true));
	}

	[Fact]
	public void MultiKeyDictionaryContainsKeyAddsNothingWhileItsIndexerAdds()
	{
		var dictionary = new MultiKeyDictionary<int, string, int>();
		// A failed lookup must not create an entry for the outer key.
		Assert.False(dictionary.ContainsKey(1, "a"));
		Assert.Empty(dictionary);
		// The outer indexer creates the inner dictionary for key 1 on first use.
		dictionary[1]["a"] = 2;
		Assert.True(dictionary.ContainsKey(1, "a"));
		Assert.False(dictionary.ContainsKey(1, "b"));
	}

	[Fact]
	public void RequestsAndResponsesText()
	{
		var request = new GetFriendsRequest();
		// A request with no fields serializes to an empty JSON object.
		Assert.Equal(("integration/getFriends", "{}"), (request.url, request.Serialize()));
		Assert.Equal(" UID: u1 SCORE: 42", new FriendScores("u1", 42).ToString());
		Assert.Equal("Name: Ann, Photo: p.png, Rating: 7",
			new OpponentInfoResponse { name = "Ann", photo = "p.png", rating = 7 }.ToString());
	}
}
