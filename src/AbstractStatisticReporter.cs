/// <summary>
/// Base for statistic sinks that write game updates, with init and shutdown hooks.
/// </summary>
public abstract class AbstractStatisticReporter
{
	protected AbstractStatisticReporter()
	{
	}

	public abstract void Write(GameUpdate gameUpdate);
	public abstract void Init();
	public abstract void Shutdown();
}
