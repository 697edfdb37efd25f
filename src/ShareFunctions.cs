/// <summary>
/// Builds a bonus post with the ruby count in the message and the partner's share icon as the
/// picture.
/// </summary>
public static class ShareFunctions
{
	public static ShareObject GetShareObjectBonus(BonusResponse bonusResponse)
	{
		return new ShareObject {
			message = "I got a bonus of " + bonusResponse.rubies + " rubies!",
			picture = Share.GetPartnerShareIcon()
		};
	}
}
