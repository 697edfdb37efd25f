/// <summary>
/// Pack sizes, each with one gold-for-rubies entry in RubySetup.
/// </summary>
public enum GoldPack
{
    Small,
    Medium,
    Large
}
