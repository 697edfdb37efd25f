/// <summary>
/// A post for the social platform's stream.
/// </summary>
public class ShareObject
{
	public string message;
	public string picture;
}
