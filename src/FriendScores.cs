/// <summary>
/// Pairs a user id with a score; ToString gives a one-line log form.
/// </summary>
public class FriendScores
{
	public string uid;
	public long scores;

	public FriendScores(string uid, long scores)
	{
		this.uid = uid;
		this.scores = scores;
	}

	public override string ToString()
	{
		return " UID: " + uid + " SCORE: " + scores;
	}
}
