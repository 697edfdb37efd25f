/// <summary>
/// No named members: a value exists only by cast, and the default is 0.
/// </summary>
public enum Campaign
{
}
