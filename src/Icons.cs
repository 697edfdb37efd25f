/// <summary>
/// Sprite names of the interface's icons.
/// </summary>
public static class Icons {
	public const string Warning = "warning";
}
