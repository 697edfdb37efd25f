/// <summary>
/// Starts with shortcuts disallowed, and the tests show the shortcuts toggle hiding itself in that
/// case.
/// </summary>
public class Setup
{
	public bool allowShortCuts;
}
