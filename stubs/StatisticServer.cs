// Stand-in for the game server's statistics end: prints and keeps each GameUpdate written to it.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class StatisticServer : AbstractStatisticReporter
{
	public readonly List<GameUpdate> updates = new List<GameUpdate>();

	public override void Init() { Debug.Log("Statistics server: open"); }

	public override void Write(GameUpdate gameUpdate)
	{
		foreach (GameStat stat in gameUpdate.stats)
			Debug.Log("Statistics server got " + stat.GetType().Name + ": "
				+ string.Join(", ", stat.GetType().GetFields().Select(field => field.Name + "=" + field.GetValue(stat))));
		updates.Add(gameUpdate);
	}

	public override void Shutdown() { Debug.Log("Statistics server: closed"); }
}
