/// <summary>
/// Empty enum, whose values can come only from integer casts.
/// </summary>
public enum MonsterKind
{
}
