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

	public static T Add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>Preloads the popups, hidden, in the scene's PrefabLibrary.</summary>
	public static void Library(params IngamePopup[] popups)
	{
		foreach (IngamePopup popup in popups)
			popup.gameObject.SetActive(false);
		Add<PrefabLibrary>("PrefabLibrary").popups = popups;
	}

	public static void Click(Component target)
	{
		target.gameObject.SendMessage("OnClick");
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
