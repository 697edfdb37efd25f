/// <summary>
/// Spells; RubySetup prices AddTime at 10 and gives it a count of 3.
/// </summary>
public enum SpellKind
{
	AddTime
}
