/// <summary>
/// Reporter whose every method does nothing, so statistics are silently discarded.
/// </summary>
class EmptyStatisticCollector : AbstractStatisticReporter
{
	public EmptyStatisticCollector() { }

	public override void Write(GameUpdate gameUpdate) { }

	public override void Init() { }

	public override void Shutdown() { }
}
