/// <summary>
/// Has no named members, so values exist only by cast, with 0 as the default.
/// </summary>
public enum WidgetState
{
}
