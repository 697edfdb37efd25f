/// <summary>
/// Has no named members, so its values come only from casts, with 0 as the default.
/// </summary>
public enum Race
{
}
