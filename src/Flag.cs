/// <summary>
/// Flags that a Config list may hold and that HasFlag looks for.
/// </summary>
public enum Flag
{
	HasUserAgreementPopup,
	AvocadoSupport
}
