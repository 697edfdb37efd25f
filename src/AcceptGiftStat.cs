/// <summary>
/// Records one accepted gift as a collected statistic: the sender, message, item amount and ruby
/// balance before, change and after.
/// </summary>
class AcceptGiftStat : GameStat
{
	public string senderId;
	public string message;
	public string itemId;
	public int deltaAmount;
	public int finalAmount;
	public int startRubies;
	public int deltaRubies;
	public int finalRubies;

	public AcceptGiftStat() { }

	/// <summary>
	/// Copies every argument into a new stat, adds it to the collector and flushes straight after
	/// adding.
	/// </summary>
	public static void ReportAcceptGift(string senderId, string message, string itemId, int deltaAmount, int finalAmount, 
		int startRubies, int deltaRubies, int finalRubies)
	{
		AcceptGiftStat stat = new AcceptGiftStat{
			senderId = senderId, 
			message = message, 
			itemId = itemId,
			deltaAmount = deltaAmount,
			finalAmount = finalAmount,
			startRubies = startRubies,
			deltaRubies = deltaRubies,
			finalRubies = finalRubies
		};
		StatisticCollector.Add(stat);
		StatisticCollector.Flush();
	}
}
