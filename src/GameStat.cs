/// <summary>
/// Empty base for the stats that StatisticCollector queues into each GameUpdate.
/// </summary>
public abstract class GameStat
{
}
