/// <summary>
/// Gathers stats into the next update; reports nothing until Init hands it a reporter.
/// </summary>
public static class StatisticCollector
{
	internal static AbstractStatisticReporter reporter = new EmptyStatisticCollector();
	static GameUpdate gameUpdate = new GameUpdate();

	public static void Init(AbstractStatisticReporter newReporter)
	{
		reporter = newReporter;
		reporter.Init();
	}

	public static void Add(GameStat stat)
	{
		gameUpdate.stats.Add(stat);
	}

	public static void Flush()
	{
		reporter.Write(gameUpdate);
		gameUpdate = new GameUpdate();
	}

	public static void Shutdown()
	{
		reporter.Shutdown();
	}
}
