/*
 * Drives LanguageLoader the way Unity would: each test sets GLC and the stored language in
 * PlayerPrefs, runs Start and one Update by reflection, and reads back labels, dialog counts and
 * the stored code. The four tests cover a first launch, a later launch, a switch raised through
 * AppCount, and an unknown code.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// LanguageLoader's tables and AppCount are static and PlayerPrefs is shared, so the tests stay in
// this one class, which runs them one at a time.
public class LanguageLoaderTests {

	/// <summary>
	/// One instance serves every test, with the same IndexSize that example/Program.cs sets.
	/// </summary>
	static readonly LanguageLoader loader = new LanguageLoader { IndexSize = 58 };

	// Unity calls these private methods by name.
	static void Call (string method)
	{
		typeof(LanguageLoader).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	// A launch: Start, then the first frame.
	static void Launch (int glc, int storedLanguage)
	{
		// With GLC 0 the tests expect English whatever code is stored; with GLC 1 they expect the
		// stored code.
		PlayerPrefs.SetInt("GLC", glc);
		PlayerPrefs.SetInt("SelectedLanuuage", storedLanguage);
		Call("Start");
		Call("Update");
	}

	[Fact]
	public void FirstLaunchLoadsTablesAndAppliesEnglish ()
	{
		// Zeroed first so the counts checked below can only come from this launch, not from an
		// earlier test.
		PlayerPrefs.SetInt("GetTotalDialog1", 0);
		PlayerPrefs.SetInt("GetTotalDialog18", 0);
		Launch(0, 3);
		Assert.Equal(8, PlayerPrefs.GetInt("GetTotalDialog1"));
		Assert.Equal(9, PlayerPrefs.GetInt("GetTotalDialog18"));
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.StartsWith("Hello Mr. Huden. I am Detective Ray Bennet.", PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(3, PlayerPrefs.GetInt("18CharGet2"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void LaterLaunchAppliesTheStoredLanguageAndEnglishForAStoredZero ()
	{
		Launch(1, 3);
		Assert.Equal("Jogar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));

		Launch(1, 0);
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void SwitchIsAppliedOnceWhenTheFlagIsRaised ()
	{
		Launch(0, 0);
		AppCount.LanguageSelected = 2;
		AppCount.LanguageChanged = true;
		Call("Update");
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));

		// The flag was cleared by the previous Update, so this code must not be applied.
		AppCount.LanguageSelected = 3;
		Call("Update");
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownCodeWritesNoLabelButIsStored ()
	{
		Launch(0, 0);
		// Emptied so that a label left by the launch can't hide whether code 4 wrote one.
		PlayerPrefs.SetString("LANG0", "");
		AppCount.LanguageSelected = 4;
		AppCount.LanguageChanged = true;
		Call("Update");
		Assert.Equal("", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}
}
