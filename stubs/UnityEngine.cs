// Stand-in for Unity's engine, which is not rebuilt here: only the members the game's scripts
// call, so they build and run outside the editor. PlayerPrefs keeps its values in memory.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public class MonoBehaviour {

	// Writes the message to the console, as Unity's log would.
	public static void print (object message)
	{
		Console.WriteLine(message);
	}
}

public static class PlayerPrefs {

	static readonly Dictionary<string, object> values = new Dictionary<string, object>();

	public static void SetInt (string key, int value)
	{
		values[key] = value;
	}

	// 0 for a key that is not set.
	public static int GetInt (string key)
	{
		return values.TryGetValue(key, out object value) && value is int number ? number : 0;
	}

	public static void SetString (string key, string value)
	{
		values[key] = value;
	}

	// "" for a key that is not set.
	public static string GetString (string key)
	{
		return values.TryGetValue(key, out object value) && value is string text ? text : "";
	}
}
}
