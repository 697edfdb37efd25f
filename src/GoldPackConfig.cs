/// <summary>
/// Describes a gold pack, where any gold beyond the ruby-equivalent amount counts as bonus.
/// </summary>
public class GoldPackConfig
{
    public GoldPack Pack;
    public int Gold;
    public int Ruby;

    public int GetBonusGold()
    {
        return Gold - The.rubySetup.RubiesToGoldRatio * Ruby;
    }
}
