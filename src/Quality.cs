/// <summary>
/// Seven tiers, LegacyMobile lowest and Fantastic highest.
/// </summary>
public enum Quality
{
    LegacyMobile = 0,
    Fantastic = QualityLevel.QualityCount - 1
}
