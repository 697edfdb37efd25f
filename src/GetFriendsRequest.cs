/// <summary>
/// Request to the getFriends endpoint; its body is an empty JSON object.
/// </summary>
public class GetFriendsRequest:AbstractRequest
{
	public GetFriendsRequest()
	{
	}

	public override string url
	{
		get
		{
			return "integration/getFriends";
		}
	}

	public override string Serialize()
	{
		return "{}";
	}
}
