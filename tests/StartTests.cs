/*
 * Facts for global start-up, statistics reporting and the ruby economy, each beginning with
 * Host.Start so every fact sees freshly filled globals. The statistics facts depend on the
 * reporter that start-up installs.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void GlobalSetupFillsTheAndHandsStatisticsTheirReporter()
	{
		Host.Start();

		Assert.IsType<RubySetup>(The.rubySetup);
		Assert.NotNull(The.paymentService);
		Assert.NotNull(The.partnerSetup.currentPartnerConfig);
		Assert.NotNull(The.gameLogicAbstract);
		Assert.False(The.setup.allowShortCuts);
		Assert.False(The.config.HasFlag(Flag.HasUserAgreementPopup));
		Assert.Equal(Quality.Fantastic, GlobalSetup.projectConfig.MaxQuality);
		Assert.IsType<StatisticServer>(StatisticCollector.reporter);
	}

	[Fact]
	public void AcceptedGiftReachesTheReporterAtOnceAndEmptyCollectorDropsIt()
	{
		Host.Start();
		var server = (StatisticServer)StatisticCollector.reporter;

		// Each report is sent right away as its own update holding a single stat, so two calls
		// make two updates.
		AcceptGiftStat.ReportAcceptGift("friend", "hello", "life", 1, 5, 10, 2, 12);
		AcceptGiftStat.ReportAcceptGift("other", "hi", "key", 1, 1, 12, 0, 12);

		Assert.Equal(2, server.updates.Count);
		var stat = (AcceptGiftStat)Assert.Single(server.updates[0].stats);
		Assert.Equal(("friend", "hello", "life", 1, 5, 10, 2, 12), (stat.senderId, stat.message, stat.itemId,
			stat.deltaAmount, stat.finalAmount, stat.startRubies, stat.deltaRubies, stat.finalRubies));
		Assert.Equal("other", ((AcceptGiftStat)Assert.Single(server.updates[1].stats)).senderId);

		// Once the empty collector replaces the active one, reports are dropped and the server's
		// count stays at 2.
		StatisticCollector.Init(new EmptyStatisticCollector());
		AcceptGiftStat.ReportAcceptGift("friend", "hello", "life", 1, 5, 10, 2, 12);
		Assert.Equal(2, server.updates.Count);
	}

	[Fact]
	public void EconomyGivesBonusGoldHalvesRefillAndPicksTheCheapestCoveringPack()
	{
		Host.Start();

		Assert.Equal(20000, The.rubySetup.GetGoldExchangeRate(GoldPack.Large).GetBonusGold());
		Assert.Equal(1800, The.rubySetup.LifeIncomeDelay);
		// The static flag halves the delay from 1800 to 900; the finally block clears it so other
		// facts see the normal delay.
		Integration.fastRefillActive = true;
		try { Assert.Equal(900, The.rubySetup.LifeIncomeDelay); }
		finally { Integration.fastRefillActive = false; }

		// 11 rubies goes past what Rubies10 covers and needs Rubies50, exactly 10 still fits
		// Rubies10, and no pack covers 121, giving None.
		Assert.Equal(PurchaseKind.Rubies50, The.rubySetup.GetMinimalPack(11));
		Assert.Equal(PurchaseKind.Rubies10, The.rubySetup.GetMinimalPack(10));
		Assert.Equal(PurchaseKind.None, The.rubySetup.GetMinimalPack(121));
	}
}
