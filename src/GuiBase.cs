/// <summary>
/// One static flag, ShowShortcuts, which ticking the shortcuts toggle sets.
/// </summary>
public class GuiBase
{
	public static bool ShowShortcuts;
}
