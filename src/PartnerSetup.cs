/// <summary>
/// Starts with a new PartnerConfig, so its share icon can be set straight away.
/// </summary>
public class PartnerSetup
{
	public PartnerConfig currentPartnerConfig = new PartnerConfig();
}
