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
}
