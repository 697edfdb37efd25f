/// <summary>
/// Carries a bonus's ruby count, which ShareFunctions writes into the post's message.
/// </summary>
public class BonusResponse
{
	public int rubies;
}
