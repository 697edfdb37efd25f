/// <summary>
/// Holds the partner's share icon file name, which the scene sets.
/// </summary>
public class PartnerConfig
{
	public string partnerShareIcon;
}
