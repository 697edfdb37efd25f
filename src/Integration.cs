/// <summary>
/// What the social platform reports of the player.
/// </summary>
public static class Integration
{
    // The paid fast refill perk: off unless the platform reported it.
    internal static bool fastRefillActive;

    public static bool FastRefillActive()
    {
        return fastRefillActive;
    }
}
