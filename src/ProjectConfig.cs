/// <summary>
/// Project settings, in which MaxQuality starts at Fantastic, the top quality tier.
/// </summary>
public class ProjectConfig
{
	public Quality MaxQuality = Quality.Fantastic;
}
