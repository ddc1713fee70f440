/*
 * Gives the text of place names, puzzle parts, inventory items, Trigger_ entries and achievements
 * in the player's chosen language. Every getter reads GlobalData.Instance.Language when it is
 * called. It switches over seven Language values and returns a matching static member from
 * EnglishStrings, FrenchStrings, GermanStrings, RussianStrings, PolishStrings, SpanishStrings or
 * PortoStrings. Nothing is stored between calls, so a language change shows up on the next call. A
 * Language value outside those seven gives null, not English text.
 */
using UnityEngine;

public static partial class Localization {

	/// <summary>
	/// Returns the television label for the current language. For example, with Language set to
	/// FRENCH the FRENCH case returns FrenchStrings.Television. The language is read again on each
	/// call, so a caller that keeps the returned string still shows the old language's text after a
	/// switch until it calls again.
	/// </summary>
	public static string getTelevision(){
		// GlobalData.Instance must be set before any getter runs; if it is null, reading Language
		// throws before any case is tried.
		switch(GlobalData.Instance.Language) {
		// ENGLISH is one case among seven with no priority. If another table's member is null or
		// empty, this getter does not fall back to English.
		case Language.ENGLISH: return EnglishStrings.Television;
		case Language.FRENCH: return FrenchStrings.Television;
		case Language.GERMAN: return GermanStrings.Television;
		case Language.RUSSIAN: return RussianStrings.Television;
		case Language.POLISH: return PolishStrings.Television;
		case Language.SPANISH: return SpanishStrings.Television;
		// BRAZILIAN_PORTUGUESE is served by PortoStrings, the only table whose class name does not
		// follow its Language member's name.
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Television;
		// This default handles any Language value with no case here, including an integer cast to
		// the enum that names no member. The result is then null, so code that draws, measures or
		// joins this text must handle null.
		default: return null;
		}
	}

	/// <summary>
	/// Returns the television switch text with the same seven-way lookup. A new Language value
	/// needs its own case here and in every other getter in this class; otherwise this getter
	/// returns null for it.
	/// </summary>
	public static string getTelevision_Switch(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Television_Switch;
		case Language.FRENCH: return FrenchStrings.Television_Switch;
		case Language.GERMAN: return GermanStrings.Television_Switch;
		case Language.RUSSIAN: return RussianStrings.Television_Switch;
		case Language.POLISH: return PolishStrings.Television_Switch;
		case Language.SPANISH: return SpanishStrings.Television_Switch;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Television_Switch;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the television dial text. Each case names a static member directly, so all seven
	/// string classes must declare Television_Dial, or the project does not compile.
	/// </summary>
	public static string getTelevision_Dial(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Television_Dial;
		case Language.FRENCH: return FrenchStrings.Television_Dial;
		case Language.GERMAN: return GermanStrings.Television_Dial;
		case Language.RUSSIAN: return RussianStrings.Television_Dial;
		case Language.POLISH: return PolishStrings.Television_Dial;
		case Language.SPANISH: return SpanishStrings.Television_Dial;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Television_Dial;
		default: return null;
		}
	}

	/// <summary>
	/// Trace for Language set to GERMAN: the switch reaches the GERMAN case and returns
	/// GermanStrings.Shed, and no other table is read.
	/// </summary>
	public static string getShed(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Shed;
		case Language.FRENCH: return FrenchStrings.Shed;
		case Language.GERMAN: return GermanStrings.Shed;
		case Language.RUSSIAN: return RussianStrings.Shed;
		case Language.POLISH: return PolishStrings.Shed;
		case Language.SPANISH: return SpanishStrings.Shed;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Shed;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the log pile label exactly as the chosen table holds it. Nothing checks the value,
	/// so an empty or null member in that table reaches the caller unchanged.
	/// </summary>
	public static string getLogPile(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.LogPile;
		case Language.FRENCH: return FrenchStrings.LogPile;
		case Language.GERMAN: return GermanStrings.LogPile;
		case Language.RUSSIAN: return RussianStrings.LogPile;
		case Language.POLISH: return PolishStrings.LogPile;
		case Language.SPANISH: return SpanishStrings.LogPile;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.LogPile;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the makeshift cross label. Each case returns at once, so cases never fall through
	/// and one call reads only one table.
	/// </summary>
	public static string getMakeshift_Cross(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Makeshift_Cross;
		case Language.FRENCH: return FrenchStrings.Makeshift_Cross;
		case Language.GERMAN: return GermanStrings.Makeshift_Cross;
		case Language.RUSSIAN: return RussianStrings.Makeshift_Cross;
		case Language.POLISH: return PolishStrings.Makeshift_Cross;
		case Language.SPANISH: return SpanishStrings.Makeshift_Cross;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Makeshift_Cross;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the body pile label. This getter does no formatting or trimming, so the stored text
	/// reaches the caller character for character.
	/// </summary>
	public static string getBody_Pile(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Body_Pile;
		case Language.FRENCH: return FrenchStrings.Body_Pile;
		case Language.GERMAN: return GermanStrings.Body_Pile;
		case Language.RUSSIAN: return RussianStrings.Body_Pile;
		case Language.POLISH: return PolishStrings.Body_Pile;
		case Language.SPANISH: return SpanishStrings.Body_Pile;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Body_Pile;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Trigger_Hermits_Shack text. Each call reads the singleton's Language again, so
	/// two calls on either side of a language change return text from two different tables.
	/// </summary>
	public static string getTrigger_Hermits_Shack() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Hermits_Shack;
		case Language.FRENCH: return FrenchStrings.Trigger_Hermits_Shack;
		case Language.GERMAN: return GermanStrings.Trigger_Hermits_Shack;
		case Language.RUSSIAN: return RussianStrings.Trigger_Hermits_Shack;
		case Language.POLISH: return PolishStrings.Trigger_Hermits_Shack;
		case Language.SPANISH: return SpanishStrings.Trigger_Hermits_Shack;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Hermits_Shack;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Trigger_Store_Shed text. The member name is the same in all seven cases, so a
	/// rename must be made in every table and in each of these seven lines together.
	/// </summary>
	public static string getTrigger_Store_Shed(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Store_Shed;
		case Language.FRENCH: return FrenchStrings.Trigger_Store_Shed;
		case Language.GERMAN: return GermanStrings.Trigger_Store_Shed;
		case Language.RUSSIAN: return RussianStrings.Trigger_Store_Shed;
		case Language.POLISH: return PolishStrings.Trigger_Store_Shed;
		case Language.SPANISH: return SpanishStrings.Trigger_Store_Shed;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Store_Shed;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Trigger_Overlook text. The method takes no arguments and depends only on the
	/// global language setting, so callers cannot ask it for another language's text.
	/// </summary>
	public static string getTrigger_Overlook(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Overlook;
		case Language.FRENCH: return FrenchStrings.Trigger_Overlook;
		case Language.GERMAN: return GermanStrings.Trigger_Overlook;
		case Language.RUSSIAN: return RussianStrings.Trigger_Overlook;
		case Language.POLISH: return PolishStrings.Trigger_Overlook;
		case Language.SPANISH: return SpanishStrings.Trigger_Overlook;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Overlook;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Trigger_Old_WoodShed text. C# names are case-sensitive, so the capital S in
	/// WoodShed must match the member in every table exactly.
	/// </summary>
	public static string getTrigger_Old_WoodShed(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Old_WoodShed;
		case Language.FRENCH: return FrenchStrings.Trigger_Old_WoodShed;
		case Language.GERMAN: return GermanStrings.Trigger_Old_WoodShed;
		case Language.RUSSIAN: return RussianStrings.Trigger_Old_WoodShed;
		case Language.POLISH: return PolishStrings.Trigger_Old_WoodShed;
		case Language.SPANISH: return SpanishStrings.Trigger_Old_WoodShed;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Old_WoodShed;
		default: return null;
		}
	}

    /// <summary>
    /// This getter's name does not match the member it reads: every case returns The_Old_Generator.
    /// A search for a Trigger_Old_Generator member therefore finds nothing, and a change to the
    /// text belongs on The_Old_Generator in each table.
    /// </summary>
    public static string getTrigger_Old_Generator()
    {
        switch (GlobalData.Instance.Language)
        {
            case Language.ENGLISH: return EnglishStrings.The_Old_Generator;
            case Language.FRENCH: return FrenchStrings.The_Old_Generator;
            case Language.GERMAN: return GermanStrings.The_Old_Generator;
            case Language.RUSSIAN: return RussianStrings.The_Old_Generator;
            case Language.POLISH: return PolishStrings.The_Old_Generator;
            case Language.SPANISH: return SpanishStrings.The_Old_Generator;
            case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.The_Old_Generator;
            default: return null;
        }
    }

	/// <summary>
	/// Returns the Puzzle_Bridge2_A_Strange_Gear text. The three Puzzle_Bridge2 getters read
	/// members with that shared prefix, and each one does its own lookup on every call.
	/// </summary>
	public static string getPuzzle_Bridge2_A_Strange_Gear(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.FRENCH: return FrenchStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.GERMAN: return GermanStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.POLISH: return PolishStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.SPANISH: return SpanishStrings.Puzzle_Bridge2_A_Strange_Gear;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Bridge2_A_Strange_Gear;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Puzzle_Bridge2_Heavy_Post text unchanged from the chosen table, so wording fixes
	/// go in the string classes, not here.
	/// </summary>
	public static string getPuzzle_Bridge2_Heavy_Post(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.FRENCH: return FrenchStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.GERMAN: return GermanStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.POLISH: return PolishStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.SPANISH: return SpanishStrings.Puzzle_Bridge2_Heavy_Post;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Bridge2_Heavy_Post;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Puzzle_Bridge2_Handle_Pivot text. For example, with Language set to POLISH this
	/// returns PolishStrings.Puzzle_Bridge2_Handle_Pivot.
	/// </summary>
	public static string getPuzzle_Bridge2_Handle_Pivot(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.FRENCH: return FrenchStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.GERMAN: return GermanStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.RUSSIAN: return RussianStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.POLISH: return PolishStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.SPANISH: return SpanishStrings.Puzzle_Bridge2_Handle_Pivot;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Puzzle_Bridge2_Handle_Pivot;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Inventory_A_WalkingStick text. WalkingStick is one word here, while Set_Of_Keys
	/// below uses underscores, so each name must match its member as written.
	/// </summary>
	public static string getInventory_A_WalkingStick(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Inventory_A_WalkingStick;
		case Language.FRENCH: return FrenchStrings.Inventory_A_WalkingStick;
		case Language.GERMAN: return GermanStrings.Inventory_A_WalkingStick;
		case Language.RUSSIAN: return RussianStrings.Inventory_A_WalkingStick;
		case Language.POLISH: return PolishStrings.Inventory_A_WalkingStick;
		case Language.SPANISH: return SpanishStrings.Inventory_A_WalkingStick;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Inventory_A_WalkingStick;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Inventory_A_Set_Of_Keys text. For example, with Language set to SPANISH the
	/// SPANISH case returns SpanishStrings.Inventory_A_Set_Of_Keys.
	/// </summary>
	public static string getInventory_A_Set_Of_Keys(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Inventory_A_Set_Of_Keys;
		case Language.FRENCH: return FrenchStrings.Inventory_A_Set_Of_Keys;
		case Language.GERMAN: return GermanStrings.Inventory_A_Set_Of_Keys;
		case Language.RUSSIAN: return RussianStrings.Inventory_A_Set_Of_Keys;
		case Language.POLISH: return PolishStrings.Inventory_A_Set_Of_Keys;
		case Language.SPANISH: return SpanishStrings.Inventory_A_Set_Of_Keys;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Inventory_A_Set_Of_Keys;
		default: return null;
		}
	}

	/// <summary>
	/// Returns the Inventory_Vinyl_Record_1 text. The 1 is part of the member name, so each further
	/// numbered record would need its own member in all seven tables and its own getter.
	/// </summary>
	public static string getInventory_Vinyl_Record_1(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Inventory_Vinyl_Record_1;
		case Language.FRENCH: return FrenchStrings.Inventory_Vinyl_Record_1;
		case Language.GERMAN: return GermanStrings.Inventory_Vinyl_Record_1;
		case Language.RUSSIAN: return RussianStrings.Inventory_Vinyl_Record_1;
		case Language.POLISH: return PolishStrings.Inventory_Vinyl_Record_1;
		case Language.SPANISH: return SpanishStrings.Inventory_Vinyl_Record_1;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Inventory_Vinyl_Record_1;
		default: return null;
		}
	}
	/// <summary>
	/// This getter's name has no Trigger_ prefix, but every case reads Trigger_Brennans_Folly.
	/// Callers find it by the short name, while the text lives under the prefixed member in each
	/// table.
	/// </summary>
	public static string getBrennans_Folly(){
		switch(GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Brennans_Folly;
		case Language.FRENCH: return FrenchStrings.Trigger_Brennans_Folly;
		case Language.GERMAN: return GermanStrings.Trigger_Brennans_Folly;
		case Language.RUSSIAN: return RussianStrings.Trigger_Brennans_Folly;
		case Language.POLISH: return PolishStrings.Trigger_Brennans_Folly;
		case Language.SPANISH: return SpanishStrings.Trigger_Brennans_Folly;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Brennans_Folly;
		default: return null;
		}
	}
	/// <summary>
	/// As with getBrennans_Folly, the name drops the Trigger_ prefix that the member
	/// Trigger_McKennas_Dock keeps in all seven tables.
	/// </summary>
	public static string getMcKennas_Dock() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_McKennas_Dock;
		case Language.FRENCH: return FrenchStrings.Trigger_McKennas_Dock;
		case Language.GERMAN: return GermanStrings.Trigger_McKennas_Dock;
		case Language.RUSSIAN: return RussianStrings.Trigger_McKennas_Dock;
		case Language.POLISH: return PolishStrings.Trigger_McKennas_Dock;
		case Language.SPANISH: return SpanishStrings.Trigger_McKennas_Dock;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_McKennas_Dock;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_Fishermans_Beach text. The identifier has no apostrophe, so any
	/// punctuation the player sees comes from the stored string itself.
	/// </summary>
	public static string getTrigger_Fishermans_Beach() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Fishermans_Beach;
		case Language.FRENCH: return FrenchStrings.Trigger_Fishermans_Beach;
		case Language.GERMAN: return GermanStrings.Trigger_Fishermans_Beach;
		case Language.RUSSIAN: return RussianStrings.Trigger_Fishermans_Beach;
		case Language.POLISH: return PolishStrings.Trigger_Fishermans_Beach;
		case Language.SPANISH: return SpanishStrings.Trigger_Fishermans_Beach;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Fishermans_Beach;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_Mulligans_Slope text for the current language. Calling this each time
	/// the text is shown keeps it in step with language changes, which a cached copy would not do.
	/// </summary>
	public static string getTrigger_Mulligans_Slope() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Mulligans_Slope;
		case Language.FRENCH: return FrenchStrings.Trigger_Mulligans_Slope;
		case Language.GERMAN: return GermanStrings.Trigger_Mulligans_Slope;
		case Language.RUSSIAN: return RussianStrings.Trigger_Mulligans_Slope;
		case Language.POLISH: return PolishStrings.Trigger_Mulligans_Slope;
		case Language.SPANISH: return SpanishStrings.Trigger_Mulligans_Slope;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Mulligans_Slope;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_OSullivans_Strand text. Both the O and the S are capitals in the member
	/// name, and every table must match that.
	/// </summary>
	public static string getTrigger_OSullivans_Strand() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_OSullivans_Strand;
		case Language.FRENCH: return FrenchStrings.Trigger_OSullivans_Strand;
		case Language.GERMAN: return GermanStrings.Trigger_OSullivans_Strand;
		case Language.RUSSIAN: return RussianStrings.Trigger_OSullivans_Strand;
		case Language.POLISH: return PolishStrings.Trigger_OSullivans_Strand;
		case Language.SPANISH: return SpanishStrings.Trigger_OSullivans_Strand;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_OSullivans_Strand;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_Lighthouse text from the table chosen by the current language, or null
	/// for a language with no case.
	/// </summary>
	public static string getTrigger_Lighthouse() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Lighthouse;
		case Language.FRENCH: return FrenchStrings.Trigger_Lighthouse;
		case Language.GERMAN: return GermanStrings.Trigger_Lighthouse;
		case Language.RUSSIAN: return RussianStrings.Trigger_Lighthouse;
		case Language.POLISH: return PolishStrings.Trigger_Lighthouse;
		case Language.SPANISH: return SpanishStrings.Trigger_Lighthouse;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Lighthouse;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_BlindFoxsTongue text. Unlike most Trigger_ members here, the part after
	/// the prefix is written as one word with no underscores.
	/// </summary>
	public static string getTrigger_BlindFoxsTongue() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_BlindFoxsTongue;
		case Language.FRENCH: return FrenchStrings.Trigger_BlindFoxsTongue;
		case Language.GERMAN: return GermanStrings.Trigger_BlindFoxsTongue;
		case Language.RUSSIAN: return RussianStrings.Trigger_BlindFoxsTongue;
		case Language.POLISH: return PolishStrings.Trigger_BlindFoxsTongue;
		case Language.SPANISH: return SpanishStrings.Trigger_BlindFoxsTongue;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_BlindFoxsTongue;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Trigger_Secret text. It uses the same lookup as the other Trigger_ getters, so
	/// it has no extra check before it returns the text.
	/// </summary>
	public static string getTrigger_Secret() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Trigger_Secret;
		case Language.FRENCH: return FrenchStrings.Trigger_Secret;
		case Language.GERMAN: return GermanStrings.Trigger_Secret;
		case Language.RUSSIAN: return RussianStrings.Trigger_Secret;
		case Language.POLISH: return PolishStrings.Trigger_Secret;
		case Language.SPANISH: return SpanishStrings.Trigger_Secret;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Trigger_Secret;
		default: return null;
		}
	}
	/// <summary>
	/// The number in each achievement getter's name matches the member it reads; for example,
	/// getAchievement5 returns the Achievement5 member of the current table. That number is the
	/// only link between getter and text.
	/// </summary>
	public static string getAchievement1() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement1;
		case Language.FRENCH: return FrenchStrings.Achievement1;
		case Language.GERMAN: return GermanStrings.Achievement1;
		case Language.RUSSIAN: return RussianStrings.Achievement1;
		case Language.POLISH: return PolishStrings.Achievement1;
		case Language.SPANISH: return SpanishStrings.Achievement1;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement1;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement3 text for the current language, with null for any Language value
	/// outside the seven cases.
	/// </summary>
	public static string getAchievement3() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement3;
		case Language.FRENCH: return FrenchStrings.Achievement3;
		case Language.GERMAN: return GermanStrings.Achievement3;
		case Language.RUSSIAN: return RussianStrings.Achievement3;
		case Language.POLISH: return PolishStrings.Achievement3;
		case Language.SPANISH: return SpanishStrings.Achievement3;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement3;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement4 text. For example, with Language set to RUSSIAN this returns
	/// RussianStrings.Achievement4.
	/// </summary>
	public static string getAchievement4() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement4;
		case Language.FRENCH: return FrenchStrings.Achievement4;
		case Language.GERMAN: return GermanStrings.Achievement4;
		case Language.RUSSIAN: return RussianStrings.Achievement4;
		case Language.POLISH: return PolishStrings.Achievement4;
		case Language.SPANISH: return SpanishStrings.Achievement4;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement4;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement5 text, read from the table chosen on this call.
	/// </summary>
	public static string getAchievement5() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement5;
		case Language.FRENCH: return FrenchStrings.Achievement5;
		case Language.GERMAN: return GermanStrings.Achievement5;
		case Language.RUSSIAN: return RussianStrings.Achievement5;
		case Language.POLISH: return PolishStrings.Achievement5;
		case Language.SPANISH: return SpanishStrings.Achievement5;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement5;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement6 text. Like the getters above, it keeps no copy, so the caller sees
	/// a language change on its next call.
	/// </summary>
	public static string getAchievement6() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement6;
		case Language.FRENCH: return FrenchStrings.Achievement6;
		case Language.GERMAN: return GermanStrings.Achievement6;
		case Language.RUSSIAN: return RussianStrings.Achievement6;
		case Language.POLISH: return PolishStrings.Achievement6;
		case Language.SPANISH: return SpanishStrings.Achievement6;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement6;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement7 text. All seven tables must declare Achievement7, or this method
	/// does not compile.
	/// </summary>
	public static string getAchievement7() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement7;
		case Language.FRENCH: return FrenchStrings.Achievement7;
		case Language.GERMAN: return GermanStrings.Achievement7;
		case Language.RUSSIAN: return RussianStrings.Achievement7;
		case Language.POLISH: return PolishStrings.Achievement7;
		case Language.SPANISH: return SpanishStrings.Achievement7;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement7;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement8 text, exactly as stored in the chosen table.
	/// </summary>
	public static string getAchievement8() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement8;
		case Language.FRENCH: return FrenchStrings.Achievement8;
		case Language.GERMAN: return GermanStrings.Achievement8;
		case Language.RUSSIAN: return RussianStrings.Achievement8;
		case Language.POLISH: return PolishStrings.Achievement8;
		case Language.SPANISH: return SpanishStrings.Achievement8;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement8;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement9 text. With Language set to ENGLISH this returns
	/// EnglishStrings.Achievement9.
	/// </summary>
	public static string getAchievement9() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement9;
		case Language.FRENCH: return FrenchStrings.Achievement9;
		case Language.GERMAN: return GermanStrings.Achievement9;
		case Language.RUSSIAN: return RussianStrings.Achievement9;
		case Language.POLISH: return PolishStrings.Achievement9;
		case Language.SPANISH: return SpanishStrings.Achievement9;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement9;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement10 text. The number is part of the identifier, so Achievement10 and
	/// Achievement1 are separate members even though one name starts with the other.
	/// </summary>
	public static string getAchievement10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement10;
		case Language.FRENCH: return FrenchStrings.Achievement10;
		case Language.GERMAN: return GermanStrings.Achievement10;
		case Language.RUSSIAN: return RussianStrings.Achievement10;
		case Language.POLISH: return PolishStrings.Achievement10;
		case Language.SPANISH: return SpanishStrings.Achievement10;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement10;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement11 text for the current language.
	/// </summary>
	public static string getAchievement11() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement11;
		case Language.FRENCH: return FrenchStrings.Achievement11;
		case Language.GERMAN: return GermanStrings.Achievement11;
		case Language.RUSSIAN: return RussianStrings.Achievement11;
		case Language.POLISH: return PolishStrings.Achievement11;
		case Language.SPANISH: return SpanishStrings.Achievement11;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement11;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement12 text. With Language set to BRAZILIAN_PORTUGUESE this returns
	/// PortoStrings.Achievement12.
	/// </summary>
	public static string getAchievement12() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement12;
		case Language.FRENCH: return FrenchStrings.Achievement12;
		case Language.GERMAN: return GermanStrings.Achievement12;
		case Language.RUSSIAN: return RussianStrings.Achievement12;
		case Language.POLISH: return PolishStrings.Achievement12;
		case Language.SPANISH: return SpanishStrings.Achievement12;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement12;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement13 text, or null when the language has no case.
	/// </summary>
	public static string getAchievement13() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement13;
		case Language.FRENCH: return FrenchStrings.Achievement13;
		case Language.GERMAN: return GermanStrings.Achievement13;
		case Language.RUSSIAN: return RussianStrings.Achievement13;
		case Language.POLISH: return PolishStrings.Achievement13;
		case Language.SPANISH: return SpanishStrings.Achievement13;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement13;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement14 text, read again from GlobalData.Instance.Language on every call.
	/// </summary>
	public static string getAchievement14() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement14;
		case Language.FRENCH: return FrenchStrings.Achievement14;
		case Language.GERMAN: return GermanStrings.Achievement14;
		case Language.RUSSIAN: return RussianStrings.Achievement14;
		case Language.POLISH: return PolishStrings.Achievement14;
		case Language.SPANISH: return SpanishStrings.Achievement14;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement14;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement15 text from the table picked by the current language.
	/// </summary>
	public static string getAchievement15() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement15;
		case Language.FRENCH: return FrenchStrings.Achievement15;
		case Language.GERMAN: return GermanStrings.Achievement15;
		case Language.RUSSIAN: return RussianStrings.Achievement15;
		case Language.POLISH: return PolishStrings.Achievement15;
		case Language.SPANISH: return SpanishStrings.Achievement15;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement15;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement16 text. With Language set to GERMAN this returns
	/// GermanStrings.Achievement16.
	/// </summary>
	public static string getAchievement16() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement16;
		case Language.FRENCH: return FrenchStrings.Achievement16;
		case Language.GERMAN: return GermanStrings.Achievement16;
		case Language.RUSSIAN: return RussianStrings.Achievement16;
		case Language.POLISH: return PolishStrings.Achievement16;
		case Language.SPANISH: return SpanishStrings.Achievement16;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement16;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement18 text. Each getter here stands alone, so a reader must not assume
	/// text exists for every number in a range.
	/// </summary>
	public static string getAchievement18() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement18;
		case Language.FRENCH: return FrenchStrings.Achievement18;
		case Language.GERMAN: return GermanStrings.Achievement18;
		case Language.RUSSIAN: return RussianStrings.Achievement18;
		case Language.POLISH: return PolishStrings.Achievement18;
		case Language.SPANISH: return SpanishStrings.Achievement18;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement18;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement19 text for the current language.
	/// </summary>
	public static string getAchievement19() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement19;
		case Language.FRENCH: return FrenchStrings.Achievement19;
		case Language.GERMAN: return GermanStrings.Achievement19;
		case Language.RUSSIAN: return RussianStrings.Achievement19;
		case Language.POLISH: return PolishStrings.Achievement19;
		case Language.SPANISH: return SpanishStrings.Achievement19;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement19;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement20 text. With Language set to FRENCH this returns
	/// FrenchStrings.Achievement20.
	/// </summary>
	public static string getAchievement20() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement20;
		case Language.FRENCH: return FrenchStrings.Achievement20;
		case Language.GERMAN: return GermanStrings.Achievement20;
		case Language.RUSSIAN: return RussianStrings.Achievement20;
		case Language.POLISH: return PolishStrings.Achievement20;
		case Language.SPANISH: return SpanishStrings.Achievement20;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement20;
		default: return null;
		}
	}
	/// <summary>
	/// Returns the Achievement21 text. Like every getter here, it returns null for a Language value
	/// with no case, so callers must handle null.
	/// </summary>
	public static string getAchievement21() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH: return EnglishStrings.Achievement21;
		case Language.FRENCH: return FrenchStrings.Achievement21;
		case Language.GERMAN: return GermanStrings.Achievement21;
		case Language.RUSSIAN: return RussianStrings.Achievement21;
		case Language.POLISH: return PolishStrings.Achievement21;
		case Language.SPANISH: return SpanishStrings.Achievement21;
		case Language.BRAZILIAN_PORTUGUESE: return PortoStrings.Achievement21;
		default: return null;
		}
	}
}
