/// <summary>
/// Declares no members, so an instance carries nothing but its type.
/// </summary>
public class Bonus
{
}
