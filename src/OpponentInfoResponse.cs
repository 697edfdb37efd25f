/// <summary>
/// Opponent name, photo and rating, with a readable string for logging.
/// </summary>
public class OpponentInfoResponse
{
	public string name;
	public string photo;
	public int rating;
	
	public override string ToString()
	{
		return string.Format("Name: {0}, Photo: {1}, Rating: {2}", name, photo, rating);
	}
}
