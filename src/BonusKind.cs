/// <summary>
/// Has no named members, so only casts give values, the default being 0.
/// </summary>
public enum BonusKind
{
}
