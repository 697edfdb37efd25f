/*
 * Maps a SpellKind to its position among the enum's values, not its number.
 */
using System;

public static class Extensions {
	public static int GetIndex(this SpellKind spellKind) {
		return Array.IndexOf((int[])Enum.GetValues(typeof(SpellKind)), (int)spellKind);
	}
}
