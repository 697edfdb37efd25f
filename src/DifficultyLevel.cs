/// <summary>
/// No named members, so any value prints as its number, for example 1.
/// </summary>
public enum DifficultyLevel
{
}
