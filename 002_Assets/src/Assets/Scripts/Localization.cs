/*
 * Maps each in-game text key, such as the grave texts, the St Brigid's cross messages and the
 * hover and result texts of the puzzles, to the string for the language currently held in
 * GlobalData.Instance.Language. Every getter takes the same path: it reads the language at call
 * time, switches over seven Language values, and returns the matching field from one per-language
 * strings class, with BRAZILIAN_PORTUGUESE served by PortoStrings. Nothing is cached or stored
 * here, so a language change takes effect on the next call, while text a caller already holds
 * stays in the old language. A language value that no case names gives null, so callers that
 * display the result need to handle null.
 */
using UnityEngine;

/// <summary>
/// Picks the text for the current language,
/// so that the other classes don't have to check the language themselves.
/// </summary>
public static partial class Localization
{
    #region McLaughlin Graves Clicked (5)
    /// <summary>
    /// Return the second text for the mcLaughlin's grave.
    /// </summary>
    public static string getMcLaughlinGrave2()
    {
        // The language is read fresh on every call, so this and every getter below need
        // GlobalData.Instance to be set before first use; if Instance is null at that point, the
        // member access throws NullReferenceException instead of returning null.
        switch (GlobalData.Instance.Language)
        {
            // Each case returns straight from one per-language class; for ENGLISH this is
            // EnglishStrings.McLaughlinGrave2, and the other six cases read the field of the same
            // name from their own class.
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave2;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave2;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave2;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave2;
            case Language.POLISH: return PolishStrings.McLaughlinGrave2;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave2;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave2;
        }
        // Reached only when the language matches none of the seven cases, for example a Language
        // value with no case here; the caller then gets null rather than an English fallback.
        return null;
    }

    /// <summary>
    /// Return the first text for the mcLaughlin's grave.
    /// </summary>
    public static string getMcLaughlinGrave1()
    {
        // Same lookup as the second-grave getter, only on the McLaughlinGrave1 field. The numbered
        // grave getters differ in nothing but the field they read, so adding a sixth grave text
        // means adding a field to all seven strings classes and a method shaped like this one, or
        // the build fails on the missing field.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave1;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave1;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave1;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave1;
            case Language.POLISH: return PolishStrings.McLaughlinGrave1;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave1;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave1;
        }
        // An unmatched language gives null without throwing, so the problem only shows where the
        // caller uses the text, for instance when it is shown or its length is taken.
        return null;
    }

    /// <summary>
    /// Return the third text for the mcLaughlin's grave.
    /// </summary>
    public static string getMcLaughlinGrave3()
    {
        // Worked case: with Language set to GERMAN the switch takes the GERMAN case and returns
        // GermanStrings.McLaughlinGrave3; with SPANISH it returns SpanishStrings.McLaughlinGrave3;
        // with any value not listed it drops out to the null below.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave3;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave3;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave3;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave3;
            case Language.POLISH: return PolishStrings.McLaughlinGrave3;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave3;
            // BRAZILIAN_PORTUGUESE reads from PortoStrings, the only case in these getters whose
            // class name does not echo the language name, so a search for the language name alone
            // will not find that class.
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave3;
        }
        return null;
    }

    /// <summary>
    /// Return the fourth text for the mcLaughlin's grave.
    /// </summary>
    public static string getMcLaughlinGrave4()
    {
        // Every case ends in its own return, so no case can fall through to the next, and
        // reordering the cases does not change the result.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave4;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave4;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave4;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave4;
            case Language.POLISH: return PolishStrings.McLaughlinGrave4;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave4;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave4;
        }
        // A new Language value added without a matching case in this switch ends up here, so each
        // getter needs a new case for it.
        return null;
    }

    /// <summary>
    /// Return the fifth text for the mcLaughlin's grave.
    /// </summary>
    public static string getMcLaughlinGrave5()
    {
        // The language is read once per call; if it changes between two calls, texts fetched
        // before and after the change come back in different languages.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave5;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave5;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave5;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave5;
            case Language.POLISH: return PolishStrings.McLaughlinGrave5;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave5;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave5;
        }
        // Null, not an empty string, marks an unmatched language, so a caller can tell the two
        // apart.
        return null;
    }
    #endregion

    /// <summary>
    /// Get a string when the player found the first mcLaughlin's grave.
    /// </summary>
    public static string getFoundMcLaughlinGrave1()
    {
        // The Found getters pair with the plain grave getters by number: this one reads
        // McLaughlinGrave1_Found, while getMcLaughlinGrave1 reads McLaughlinGrave1, so the two
        // texts for one grave are separate fields in each strings class and must both exist in all
        // seven.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave1_Found;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave1_Found;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave1_Found;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave1_Found;
            case Language.POLISH: return PolishStrings.McLaughlinGrave1_Found;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave1_Found;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave1_Found;
        }
        // As with the plain grave texts, an unmatched language yields null here rather than one of
        // the other Found strings.
        return null;
    }

    /// <summary>
    /// Get a string when the player found the second mcLaughlin's grave.
    /// </summary>
    public static string getFoundMcLaughlinGrave2()
    {
        // Reads McLaughlinGrave2_Found, the Found text numbered two; the number in the getter name
        // and the number in the field name always agree in this group.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave2_Found;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave2_Found;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave2_Found;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave2_Found;
            case Language.POLISH: return PolishStrings.McLaughlinGrave2_Found;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave2_Found;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave2_Found;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Get a string when the player found the third mcLaughlin's grave.
    /// </summary>
    public static string getFoundMcLaughlinGrave3()
    {
        // For RUSSIAN the result is RussianStrings.McLaughlinGrave3_Found; the language is taken
        // from GlobalData at this moment, not passed in, so the caller cannot ask for another
        // language's text through this method.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave3_Found;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave3_Found;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave3_Found;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave3_Found;
            case Language.POLISH: return PolishStrings.McLaughlinGrave3_Found;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave3_Found;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave3_Found;
        }
        // Null when no case matches, as in every getter here.
        return null;
    }

    /// <summary>
    /// Get a string when the player found the fourth mcLaughlin's grave.
    /// </summary>
    public static string getFoundMcLaughlinGrave4()
    {
        // Reads McLaughlinGrave4_Found; changing the field name in one strings class alone breaks
        // the build for that case, since all seven names must match.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave4_Found;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave4_Found;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave4_Found;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave4_Found;
            case Language.POLISH: return PolishStrings.McLaughlinGrave4_Found;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave4_Found;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave4_Found;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Get a string when the player found the fifth mcLaughlin's grave.
    /// </summary>
    public static string getFoundMcLaughlinGrave5()
    {
        // Last of the five Found getters; for POLISH it returns
        // PolishStrings.McLaughlinGrave5_Found.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.McLaughlinGrave5_Found;
            case Language.FRENCH: return FrenchStrings.McLaughlinGrave5_Found;
            case Language.GERMAN: return GermanStrings.McLaughlinGrave5_Found;
            case Language.RUSSIAN: return RussianStrings.McLaughlinGrave5_Found;
            case Language.POLISH: return PolishStrings.McLaughlinGrave5_Found;
            case Language.SPANISH: return SpanishStrings.McLaughlinGrave5_Found;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.McLaughlinGrave5_Found;
        }
        // Null when no case matches.
        return null;
    }

    #region StBrigids Cross Found (3)

    /// <summary>
    /// Part 1 of the text when the St Brigid's cross is found.
    /// </summary>
    public static string getStBrigidsCrossFound_Part1()
    {
        // The cross text is split into three fields, Part1 to Part3, each with its own getter;
        // this class does not join them, so any combining or ordering of the parts is up to the
        // caller.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.StBrigidsCrossFound_Part1;
            case Language.FRENCH: return FrenchStrings.StBrigidsCrossFound_Part1;
            case Language.GERMAN: return GermanStrings.StBrigidsCrossFound_Part1;
            case Language.RUSSIAN: return RussianStrings.StBrigidsCrossFound_Part1;
            case Language.POLISH: return PolishStrings.StBrigidsCrossFound_Part1;
            case Language.SPANISH: return SpanishStrings.StBrigidsCrossFound_Part1;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.StBrigidsCrossFound_Part1;
        }
        // Null on an unmatched language; a caller joining the three parts would get null for each
        // of them, since all three switch on the same value.
        return null;
    }

    /// <summary>
    /// Part 2 of the text when the St Brigid's cross is found.
    /// </summary>
    public static string getStBrigidsCrossFound_Part2()
    {
        // Reads StBrigidsCrossFound_Part2; for FRENCH it returns
        // FrenchStrings.StBrigidsCrossFound_Part2.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.StBrigidsCrossFound_Part2;
            case Language.FRENCH: return FrenchStrings.StBrigidsCrossFound_Part2;
            case Language.GERMAN: return GermanStrings.StBrigidsCrossFound_Part2;
            case Language.RUSSIAN: return RussianStrings.StBrigidsCrossFound_Part2;
            case Language.POLISH: return PolishStrings.StBrigidsCrossFound_Part2;
            case Language.SPANISH: return SpanishStrings.StBrigidsCrossFound_Part2;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.StBrigidsCrossFound_Part2;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Part 3 of the text when the St Brigid's cross is found.
    /// </summary>
    public static string getStBrigidsCrossFound_Part3()
    {
        // Reads StBrigidsCrossFound_Part3, the last of the three cross parts.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.StBrigidsCrossFound_Part3;
            case Language.FRENCH: return FrenchStrings.StBrigidsCrossFound_Part3;
            case Language.GERMAN: return GermanStrings.StBrigidsCrossFound_Part3;
            case Language.RUSSIAN: return RussianStrings.StBrigidsCrossFound_Part3;
            case Language.POLISH: return PolishStrings.StBrigidsCrossFound_Part3;
            case Language.SPANISH: return SpanishStrings.StBrigidsCrossFound_Part3;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.StBrigidsCrossFound_Part3;
        }
        // Null when no case matches.
        return null;
    }
    #endregion

    /// <summary>
    /// Hover over the well handle.
    /// </summary>
    public static string getPuzzle_Well_Handle()
    {
        // Hover text for the well handle, read from the Puzzle_Well_Handle field; the next getter
        // reads the separate Puzzle_Well_HandleHolder field, so the two hover targets can carry
        // different text.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Well_Handle;
            case Language.FRENCH: return FrenchStrings.Puzzle_Well_Handle;
            case Language.GERMAN: return GermanStrings.Puzzle_Well_Handle;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Well_Handle;
            case Language.POLISH: return PolishStrings.Puzzle_Well_Handle;
            case Language.SPANISH: return SpanishStrings.Puzzle_Well_Handle;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Well_Handle;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Hover over the handle holder.
    /// </summary>
    public static string getPuzzle_Well_HandleHolder()
    {
        // Reads Puzzle_Well_HandleHolder; for SPANISH it returns
        // SpanishStrings.Puzzle_Well_HandleHolder.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Well_HandleHolder;
            case Language.FRENCH: return FrenchStrings.Puzzle_Well_HandleHolder;
            case Language.GERMAN: return GermanStrings.Puzzle_Well_HandleHolder;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Well_HandleHolder;
            case Language.POLISH: return PolishStrings.Puzzle_Well_HandleHolder;
            case Language.SPANISH: return SpanishStrings.Puzzle_Well_HandleHolder;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Well_HandleHolder;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Text of the safe combination.
    /// </summary>
    public static string getPuzzle_Safe_Combination_Text()
    {
        // Reads Puzzle_Safe_Combination_Text, which is a different field from
        // Puzzle_Safe_Combination read by the dial hover getter further down; the two are easy to
        // confuse because their names differ only by the suffix.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Safe_Combination_Text;
            case Language.FRENCH: return FrenchStrings.Puzzle_Safe_Combination_Text;
            case Language.GERMAN: return GermanStrings.Puzzle_Safe_Combination_Text;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Safe_Combination_Text;
            case Language.POLISH: return PolishStrings.Puzzle_Safe_Combination_Text;
            case Language.SPANISH: return SpanishStrings.Puzzle_Safe_Combination_Text;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe_Combination_Text;
        }
        // Null when no case matches.
        return null;
    }

	/// <summary>
	/// Hover over the safe.
	/// </summary>
	public static string getPuzzle_Safe()
	{
		// Hover text for the safe itself, read from Puzzle_Safe; the dial, handle,
		// wrong-combination and combination-set texts each come from their own fields and getters.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Safe;
		case Language.FRENCH: return FrenchStrings.Puzzle_Safe;
		case Language.GERMAN: return GermanStrings.Puzzle_Safe;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Safe;
		case Language.POLISH: return PolishStrings.Puzzle_Safe;
		case Language.SPANISH: return SpanishStrings.Puzzle_Safe;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe;
	}
		// Null when no case matches.
		return null;
}

	/// <summary>
	/// Hover over the safe combination dial.
	/// </summary>
	public static string getPuzzle_Safe_Combination()
	{
		// Reads Puzzle_Safe_Combination, the dial hover text, not the combination text returned by
		// getPuzzle_Safe_Combination_Text.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Safe_Combination;
		case Language.FRENCH: return FrenchStrings.Puzzle_Safe_Combination;
		case Language.GERMAN: return GermanStrings.Puzzle_Safe_Combination;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Safe_Combination;
		case Language.POLISH: return PolishStrings.Puzzle_Safe_Combination;
		case Language.SPANISH: return SpanishStrings.Puzzle_Safe_Combination;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe_Combination;
	}
		// Null when no case matches.
		return null;
}
	/// <summary>
	/// Hover over the safe handle.
	/// </summary>
	public static string getPuzzle_Safe_Handle()
	{
		// Reads Puzzle_Safe_Handle; for ENGLISH it returns EnglishStrings.Puzzle_Safe_Handle.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Safe_Handle;
		case Language.FRENCH: return FrenchStrings.Puzzle_Safe_Handle;
		case Language.GERMAN: return GermanStrings.Puzzle_Safe_Handle;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Safe_Handle;
		case Language.POLISH: return PolishStrings.Puzzle_Safe_Handle;
		case Language.SPANISH: return SpanishStrings.Puzzle_Safe_Handle;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe_Handle;
	}
		// Null when no case matches.
		return null;
}

	/// <summary>
	/// Wrong combination
	/// </summary>
	public static string getPuzzle_Safe_Wrong_Combination()
	{
		// Reads Puzzle_Safe_Wrong_Combination. This getter only returns the text for the current
		// language; it does not check a combination itself.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Safe_Wrong_Combination;
		case Language.FRENCH: return FrenchStrings.Puzzle_Safe_Wrong_Combination;
		case Language.GERMAN: return GermanStrings.Puzzle_Safe_Wrong_Combination;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Safe_Wrong_Combination;
		case Language.POLISH: return PolishStrings.Puzzle_Safe_Wrong_Combination;
		case Language.SPANISH: return SpanishStrings.Puzzle_Safe_Wrong_Combination;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe_Wrong_Combination;
	}
		// Null when no case matches.
		return null;
}

	/// <summary>
	/// Combination set.
	/// </summary>
	public static string getPuzzle_Safe_CombinationSet()
	{
		// Reads Puzzle_Safe_CombinationSet; like the wrong-combination getter it looks up text
		// only and keeps no record of the safe's state.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Safe_CombinationSet;
		case Language.FRENCH: return FrenchStrings.Puzzle_Safe_CombinationSet;
		case Language.GERMAN: return GermanStrings.Puzzle_Safe_CombinationSet;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Safe_CombinationSet;
		case Language.POLISH: return PolishStrings.Puzzle_Safe_CombinationSet;
		case Language.SPANISH: return SpanishStrings.Puzzle_Safe_CombinationSet;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Safe_CombinationSet;
	}
		// Null when no case matches.
		return null;
}

    /// <summary>
    /// Wood shed is complete.
    /// </summary>
    public static string getPuzzle_WoodShed_Complete()
    {
        // Reads Puzzle_WoodShed_Complete; the wood shed door hover text near the end of this class
        // is the separate Puzzle_WoodShed_Door field.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_WoodShed_Complete;
            case Language.FRENCH: return FrenchStrings.Puzzle_WoodShed_Complete;
            case Language.GERMAN: return GermanStrings.Puzzle_WoodShed_Complete;
            case Language.RUSSIAN: return RussianStrings.Puzzle_WoodShed_Complete;
            case Language.POLISH: return PolishStrings.Puzzle_WoodShed_Complete;
            case Language.SPANISH: return SpanishStrings.Puzzle_WoodShed_Complete;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_WoodShed_Complete;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Door appears locked.
    /// </summary>
    public static string getThis_Door_Appears_Locked()
    {
        // Reads This_Door_Appears_Locked. The getter takes no argument saying which door, so every
        // caller receives the same text for a given language.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.This_Door_Appears_Locked;
            case Language.FRENCH: return FrenchStrings.This_Door_Appears_Locked;
            case Language.GERMAN: return GermanStrings.This_Door_Appears_Locked;
            case Language.RUSSIAN: return RussianStrings.This_Door_Appears_Locked;
            case Language.POLISH: return PolishStrings.This_Door_Appears_Locked;
            case Language.SPANISH: return SpanishStrings.This_Door_Appears_Locked;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.This_Door_Appears_Locked;
        }
        // Null when no case matches.
        return null;
    }

    #region Sundial
    /// <summary>
    /// Sundial plinth
    /// </summary>
    public static string getPuzzle_Sundial_Plinth()
    {
        // Reads Puzzle_Sundial_Plinth, the first of four sundial texts, each with its own field.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Sundial_Plinth;
            case Language.FRENCH: return FrenchStrings.Puzzle_Sundial_Plinth;
            case Language.GERMAN: return GermanStrings.Puzzle_Sundial_Plinth;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Sundial_Plinth;
            case Language.POLISH: return PolishStrings.Puzzle_Sundial_Plinth;
            case Language.SPANISH: return SpanishStrings.Puzzle_Sundial_Plinth;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Sundial_Plinth;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Sundial reset.
    /// </summary>
    public static string getPuzzle_Sundial_Reset()
    {
        // Reads Puzzle_Sundial_Reset; for GERMAN it returns GermanStrings.Puzzle_Sundial_Reset.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Sundial_Reset;
            case Language.FRENCH: return FrenchStrings.Puzzle_Sundial_Reset;
            case Language.GERMAN: return GermanStrings.Puzzle_Sundial_Reset;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Sundial_Reset;
            case Language.POLISH: return PolishStrings.Puzzle_Sundial_Reset;
            case Language.SPANISH: return SpanishStrings.Puzzle_Sundial_Reset;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Sundial_Reset;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Sundial handle.
    /// </summary>
    public static string getPuzzle_Sundial_Handle()
    {
        // Reads Puzzle_Sundial_Handle, a separate field from the well, safe and electrical box
        // handle texts, so each handle can have its own wording.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Sundial_Handle;
            case Language.FRENCH: return FrenchStrings.Puzzle_Sundial_Handle;
            case Language.GERMAN: return GermanStrings.Puzzle_Sundial_Handle;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Sundial_Handle;
            case Language.POLISH: return PolishStrings.Puzzle_Sundial_Handle;
            case Language.SPANISH: return SpanishStrings.Puzzle_Sundial_Handle;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Sundial_Handle;
        }
        // Null when no case matches.
        return null;
    }

	/// <summary>
	/// Sundial clicked from a distance.
	/// </summary>
	public static string getPuzzle_Sundial_Distant_Click()
	{
		// Reads Puzzle_Sundial_Distant_Click. How far away counts as distant is not decided here;
		// this method only picks the text.
		switch (GlobalData.Instance.Language)
		{
		case Language.ENGLISH: return EnglishStrings.Puzzle_Sundial_Distant_Click;
		case Language.FRENCH: return FrenchStrings.Puzzle_Sundial_Distant_Click;
		case Language.GERMAN: return GermanStrings.Puzzle_Sundial_Distant_Click;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Sundial_Distant_Click;
		case Language.POLISH: return PolishStrings.Puzzle_Sundial_Distant_Click;
		case Language.SPANISH: return SpanishStrings.Puzzle_Sundial_Distant_Click;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Sundial_Distant_Click;
	}
		// Null when no case matches.
		return null;
}
	#endregion

	#region Garden Gate
	/// <summary>
	/// Wooden gate is closed.
	/// </summary>
	/// <returns>The wooden gate closed text.</returns>
	public static string getPuzzle_WoodenGate_Closed()
    {
        // Reads Puzzle_WoodenGate_Closed; for BRAZILIAN_PORTUGUESE it returns
        // PortoStrings.Puzzle_WoodenGate_Closed.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_WoodenGate_Closed;
            case Language.FRENCH: return FrenchStrings.Puzzle_WoodenGate_Closed;
            case Language.GERMAN: return GermanStrings.Puzzle_WoodenGate_Closed;
            case Language.RUSSIAN: return RussianStrings.Puzzle_WoodenGate_Closed;
            case Language.POLISH: return PolishStrings.Puzzle_WoodenGate_Closed;
            case Language.SPANISH: return SpanishStrings.Puzzle_WoodenGate_Closed;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_WoodenGate_Closed;
        }
        // Null when no case matches.
        return null;
    }
    #endregion

    /// <summary>
    /// Query on the outstanding task.
    /// </summary>
    public static string getPuzzle_Oustanding_Task()
    {
        // Reads Puzzle_Oustanding_Task; the field keeps the same spelling as the getter in all
        // seven strings classes, and renaming one without the others breaks the build.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Oustanding_Task;
            case Language.FRENCH: return FrenchStrings.Puzzle_Oustanding_Task;
            case Language.GERMAN: return GermanStrings.Puzzle_Oustanding_Task;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Oustanding_Task;
            case Language.POLISH: return PolishStrings.Puzzle_Oustanding_Task;
            case Language.SPANISH: return SpanishStrings.Puzzle_Oustanding_Task;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Oustanding_Task;
        }
        // Null when no case matches.
        return null;
    }

    #region Bridge A
    /// <summary>
    /// Returns the Puzzle_BridgeA_HandleSlot text for the current language through the same
    /// seven-case switch, or null when the language matches none of the cases.
    /// </summary>
    public static string getPuzzle_BridgeA_HandleSlot()
    {
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_BridgeA_HandleSlot;
            case Language.FRENCH: return FrenchStrings.Puzzle_BridgeA_HandleSlot;
            case Language.GERMAN: return GermanStrings.Puzzle_BridgeA_HandleSlot;
            case Language.RUSSIAN: return RussianStrings.Puzzle_BridgeA_HandleSlot;
            case Language.POLISH: return PolishStrings.Puzzle_BridgeA_HandleSlot;
            case Language.SPANISH: return SpanishStrings.Puzzle_BridgeA_HandleSlot;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_BridgeA_HandleSlot;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Returns the Puzzle_BridgeA_Valve_Wheel text for the current language, or null when the
    /// language matches none of the cases.
    /// </summary>
    public static string getPuzzle_BridgeA_Valve_Wheel()
    {
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.FRENCH: return FrenchStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.GERMAN: return GermanStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.RUSSIAN: return RussianStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.POLISH: return PolishStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.SPANISH: return SpanishStrings.Puzzle_BridgeA_Valve_Wheel;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_BridgeA_Valve_Wheel;
        }
        // Null when no case matches.
        return null;
    }
    #endregion

    /// <summary>
    /// Second bridge puzzle is complete.
    /// </summary>
    public static string getPuzzle_Bridge2_Complete()
    {
        // Reads Puzzle_Bridge2_Complete; for POLISH it returns
        // PolishStrings.Puzzle_Bridge2_Complete.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Bridge2_Complete;
            case Language.FRENCH: return FrenchStrings.Puzzle_Bridge2_Complete;
            case Language.GERMAN: return GermanStrings.Puzzle_Bridge2_Complete;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Bridge2_Complete;
            case Language.POLISH: return PolishStrings.Puzzle_Bridge2_Complete;
            case Language.SPANISH: return SpanishStrings.Puzzle_Bridge2_Complete;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Bridge2_Complete;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Returns text when the gate of the electrical box is open.
    /// </summary>
    public static string getPuzzle_ElectricalBox_Gate_Open()
    {
        // Reads Puzzle_ElectricalBox_Gate_Open, one of three electrical box texts; which one to
        // show is decided by the caller, not here.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.FRENCH: return FrenchStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.GERMAN: return GermanStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.RUSSIAN: return RussianStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.POLISH: return PolishStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.SPANISH: return SpanishStrings.Puzzle_ElectricalBox_Gate_Open;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_ElectricalBox_Gate_Open;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Hover over the electrical box handle.
    /// </summary>
    public static string getPuzzle_ElectricalBox_Handle()
    {
        // Reads Puzzle_ElectricalBox_Handle, the hover text for the box's handle.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_ElectricalBox_Handle;
            case Language.FRENCH: return FrenchStrings.Puzzle_ElectricalBox_Handle;
            case Language.GERMAN: return GermanStrings.Puzzle_ElectricalBox_Handle;
            case Language.RUSSIAN: return RussianStrings.Puzzle_ElectricalBox_Handle;
            case Language.POLISH: return PolishStrings.Puzzle_ElectricalBox_Handle;
            case Language.SPANISH: return SpanishStrings.Puzzle_ElectricalBox_Handle;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_ElectricalBox_Handle;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Electrical box without electricity.
    /// </summary>
    public static string getPuzzle_ElectricalBox_NoElec()
    {
        // Reads Puzzle_ElectricalBox_NoElec. Whether the box has power is not checked here; the
        // caller chooses this getter for that case.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_ElectricalBox_NoElec;
            case Language.FRENCH: return FrenchStrings.Puzzle_ElectricalBox_NoElec;
            case Language.GERMAN: return GermanStrings.Puzzle_ElectricalBox_NoElec;
            case Language.RUSSIAN: return RussianStrings.Puzzle_ElectricalBox_NoElec;
            case Language.POLISH: return PolishStrings.Puzzle_ElectricalBox_NoElec;
            case Language.SPANISH: return SpanishStrings.Puzzle_ElectricalBox_NoElec;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_ElectricalBox_NoElec;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Hover over the spinner.
    /// </summary>
    public static string getPuzzle_Spinner()
    {
        // Reads Puzzle_Spinner, the hover text; the finished-puzzle text comes from
        // Puzzle_Spinner_Complete through its own getter below.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Spinner;
            case Language.FRENCH: return FrenchStrings.Puzzle_Spinner;
            case Language.GERMAN: return GermanStrings.Puzzle_Spinner;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Spinner;
            case Language.POLISH: return PolishStrings.Puzzle_Spinner;
            case Language.SPANISH: return SpanishStrings.Puzzle_Spinner;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Spinner;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Hover over slot.
    /// </summary>
    public static string getPuzzle_Slot()
    {
        // Reads Puzzle_Slot, a general slot hover text kept apart from the Bridge A handle slot
        // text.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Slot;
            case Language.FRENCH: return FrenchStrings.Puzzle_Slot;
            case Language.GERMAN: return GermanStrings.Puzzle_Slot;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Slot;
            case Language.POLISH: return PolishStrings.Puzzle_Slot;
            case Language.SPANISH: return SpanishStrings.Puzzle_Slot;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Slot;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Spinner puzzle is complete.
    /// </summary>
    public static string getPuzzle_Spinner_Complete()
    {
        // Reads Puzzle_Spinner_Complete; for RUSSIAN it returns
        // RussianStrings.Puzzle_Spinner_Complete.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_Spinner_Complete;
            case Language.FRENCH: return FrenchStrings.Puzzle_Spinner_Complete;
            case Language.GERMAN: return GermanStrings.Puzzle_Spinner_Complete;
            case Language.RUSSIAN: return RussianStrings.Puzzle_Spinner_Complete;
            case Language.POLISH: return PolishStrings.Puzzle_Spinner_Complete;
            case Language.SPANISH: return SpanishStrings.Puzzle_Spinner_Complete;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Spinner_Complete;
        }
        // Null when no case matches.
        return null;
    }

    /// <summary>
    /// Wood shed door.
    /// </summary>
    public static string getPuzzle_WoodShed_Door()
    {
        // Reads Puzzle_WoodShed_Door, the last getter here; like the others it returns the field
        // for the current language, or null below when no case matches.
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.Puzzle_WoodShed_Door;
            case Language.FRENCH: return FrenchStrings.Puzzle_WoodShed_Door;
            case Language.GERMAN: return GermanStrings.Puzzle_WoodShed_Door;
            case Language.RUSSIAN: return RussianStrings.Puzzle_WoodShed_Door;
            case Language.POLISH: return PolishStrings.Puzzle_WoodShed_Door;
            case Language.SPANISH: return SpanishStrings.Puzzle_WoodShed_Door;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_WoodShed_Door;
        }
        // Null when no case matches.
        return null;
    }
}
