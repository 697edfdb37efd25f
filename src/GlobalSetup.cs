using UnityEngine;

/// <summary>
/// The start: the first object of the scene, it fills The and hands the statistics their reporter.
/// </summary>
public class GlobalSetup : MonoBehaviour
{
	public static ProjectConfig projectConfig;

	void Awake()
	{
		projectConfig = new ProjectConfig();
		The.rubySetup = new RubySetup();
		The.paymentService = new PaymentService();
		The.partnerSetup = new PartnerSetup();
		The.gameLogicAbstract = new GameLogicAbstract();
		The.setup = new Setup();
		The.config = new Config();
		StatisticCollector.Init(new StatisticServer());
	}

	void OnApplicationQuit()
	{
		StatisticCollector.Shutdown();
	}
}
