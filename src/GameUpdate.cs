using System.Collections.Generic;

/// <summary>
/// The stats written to the reporter together.
/// </summary>
public class GameUpdate
{
	public List<GameStat> stats = new List<GameStat>();
}
