// Does Unity's part for LanguageLoader: creates the component, sets IndexSize as the Inspector
// would, calls Start once and then Update once a frame. Each argument is a language code that is
// switched to as the game's other scripts do it, followed by one more frame.
using System;
using System.Reflection;
using UnityEngine;

var loader = new LanguageLoader();
loader.IndexSize = 58;
Call("Start");
Frame();
foreach (string code in args)
{
	AppCount.LanguageSelected = int.Parse(code);
	AppCount.LanguageChanged = true;
	Frame();
}

// Unity calls these private methods by name.
void Call(string method)
{
	typeof(LanguageLoader).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
}

void Frame()
{
	Call("Update");
	Console.WriteLine("SelectedLanuuage = " + PlayerPrefs.GetInt("SelectedLanuuage"));
	foreach (string key in new[] { "LANG0", "LANG21", "LANG56", "LANG57", "1DialogGet0" })
		Console.WriteLine(key + " = " + PlayerPrefs.GetString(key));
	Console.WriteLine("18CharGet2 = " + PlayerPrefs.GetInt("18CharGet2"));
	Console.WriteLine("Dialog0 = " + PlayerPrefs.GetString("Dialog0"));
}
