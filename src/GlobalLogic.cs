/// <summary>
/// Builds the win post from stars and difficulty, with the partner's share icon as its picture.
/// </summary>
public static class GlobalLogic
{
	public static ShareObject GetShareObjectWin(int stars, DifficultyLevel difficultyLevel)
	{
		return new ShareObject {
			message = "I won a level on " + difficultyLevel + " with " + stars + " stars!",
			picture = Share.GetPartnerShareIcon()
		};
	}
}
