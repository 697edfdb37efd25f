using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host for the tests: starts the game as the scene does and reads what it prints.
/// </summary>
static class Host
{
	public static void Start()
	{
		new GameObject("GlobalSetup").AddComponent<GlobalSetup>();
	}

	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}
}
