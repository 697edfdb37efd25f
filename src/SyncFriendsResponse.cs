/// <summary>
/// Friend entry from a sync: user id, display name and photo.
/// </summary>
public class SyncFriendsResponse
{
	public string uid;
	public string name;
	public string photo;
}
