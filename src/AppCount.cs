/// <summary>
/// The language state the game's scripts share. A script that switches the language sets
/// LanguageSelected and raises LanguageChanged; LanguageLoader.Update applies it and clears the flag.
/// </summary>
public class AppCount {

// Language codes are 1 English, 2 Spanish and 3 Portuguese.
public static int LanguageSelected;
public static bool LanguageChanged;
}
