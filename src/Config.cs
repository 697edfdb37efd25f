/*
 * Holds the enabled flags in a list; HasFlag tests membership, and a duplicate changes nothing.
 */
using System.Collections.Generic;

public class Config
{
	public List<Flag> flags = new List<Flag>();

	public bool HasFlag(Flag flag)
	{
		return flags.Contains(flag);
	}
}
