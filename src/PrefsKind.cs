/// <summary>
/// Keys for Prefs, each saved under its own name as text.
/// </summary>
public enum PrefsKind
{
	userAgreementAccepted
}
