/// <summary>
/// The game's shared services, filled by GlobalSetup on start.
/// </summary>
public static class The
{
	public static RubySetupAbstract rubySetup;
	public static PaymentService paymentService;
	public static PartnerSetup partnerSetup;
	public static GameLogicAbstract gameLogicAbstract;
	public static Setup setup;
	public static Config config;
}
