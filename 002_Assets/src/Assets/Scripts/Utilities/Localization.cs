/// <summary>
/// Localization class specific Strings to be used globally.
/// </summary>
public static partial class Localization {
	//*
	//* Game play messages
	//*
	public static string getPuzzle_Sundial_UseMouse1() {
		// Each getter reads GlobalData.Instance.Language again on every call and picks the
		// matching per-language string class, so the text follows whatever language is current at
		// that moment. A string a caller stored from an earlier call stays in the language it was
		// fetched in. The getters rely on GlobalData.Instance being set before the first call.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Sundial_UseMouse1;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Sundial_UseMouse1;
		case Language.GERMAN:				return GermanStrings.Puzzle_Sundial_UseMouse1;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Sundial_UseMouse1;
		case Language.POLISH:				return PolishStrings.Puzzle_Sundial_UseMouse1;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Sundial_UseMouse1;
		// BRAZILIAN_PORTUGUESE is served by PortoStrings. The same pairing is repeated in every
		// getter below, so a new getter has to map it the same way.
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Sundial_UseMouse1;
		}
		// Reached only when the current language matches none of the seven cases. The caller then
		// gets null instead of an English fallback, so code that displays or measures the result
		// must handle null.
		return null;
	}
	/// <summary>
	/// Reads its own field from the same seven classes as getPuzzle_Sundial_UseMouse1. Neither
	/// getter shares state with the other, so they can be called in any order and each returns only
	/// its own message.
	/// </summary>
	public static string getPuzzle_Sundial_UseMouse2() {
		// For example, with Language set to FRENCH this switch returns
		// FrenchStrings.Puzzle_Sundial_UseMouse2 and consults nothing else.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Sundial_UseMouse2;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Sundial_UseMouse2;
		case Language.GERMAN:				return GermanStrings.Puzzle_Sundial_UseMouse2;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Sundial_UseMouse2;
		case Language.POLISH:				return PolishStrings.Puzzle_Sundial_UseMouse2;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Sundial_UseMouse2;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Sundial_UseMouse2;
		}
		// The same null result appears in every getter whenever a Language value has no case in
		// that getter's switch.
		return null;
	}
	/// <summary>
	/// Each field name here matches the getter name without its "get" prefix, so searching for
	/// Puzzle_Sundial_Caster finds all seven translations.
	/// </summary>
	public static string getPuzzle_Sundial_Caster() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Sundial_Caster;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Sundial_Caster;
		case Language.GERMAN:				return GermanStrings.Puzzle_Sundial_Caster;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Sundial_Caster;
		case Language.POLISH:				return PolishStrings.Puzzle_Sundial_Caster;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Sundial_Caster;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Sundial_Caster;
		}
		return null;
	}
	/// <summary>
	/// Every case returns at once, so no language falls through into another, and the order of the
	/// cases does not change which string comes back.
	/// </summary>
	public static string getPuzzle_Overlook() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Overlook;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Overlook;
		case Language.GERMAN:				return GermanStrings.Puzzle_Overlook;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Overlook;
		case Language.POLISH:				return PolishStrings.Puzzle_Overlook;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Overlook;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Overlook;
		}
		return null;
	}
	/// <summary>
	/// This is a separate entry from getPuzzle_Overlook, read from its own field in each language
	/// class. Editing one text leaves the other unchanged.
	/// </summary>
	public static string getPuzzle_Overlook_QuitInfo() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Overlook_QuitInfo;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Overlook_QuitInfo;
		case Language.GERMAN:				return GermanStrings.Puzzle_Overlook_QuitInfo;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Overlook_QuitInfo;
		case Language.POLISH:				return PolishStrings.Puzzle_Overlook_QuitInfo;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Overlook_QuitInfo;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Overlook_QuitInfo;
		}
		return null;
	}
	/// <summary>
	/// When Language is POLISH, this getter yields PolishStrings.Puzzle_PuzzleGates_Piece. Each of
	/// the seven classes must declare this field, or this method stops compiling.
	/// </summary>
	public static string getPuzzle_PuzzleGates_Piece() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_PuzzleGates_Piece;
		case Language.FRENCH:				return FrenchStrings.Puzzle_PuzzleGates_Piece;
		case Language.GERMAN:				return GermanStrings.Puzzle_PuzzleGates_Piece;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_PuzzleGates_Piece;
		case Language.POLISH:				return PolishStrings.Puzzle_PuzzleGates_Piece;
		case Language.SPANISH:				return SpanishStrings.Puzzle_PuzzleGates_Piece;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_PuzzleGates_Piece;
		}
		return null;
	}
	/// <summary>
	/// The Truncated text is its own field in each language class and is not derived from the
	/// result of getPuzzle_PuzzleGates_Piece. Each language therefore needs both entries, and they
	/// are kept in step by hand.
	/// </summary>
	public static string getPuzzle_PuzzleGates_Piece_Truncated() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.FRENCH:				return FrenchStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.GERMAN:				return GermanStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.POLISH:				return PolishStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.SPANISH:				return SpanishStrings.Puzzle_PuzzleGates_Piece_Truncated;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_PuzzleGates_Piece_Truncated;
		}
		return null;
	}
	/// <summary>
	/// The class keeps no state of its own. The only shared input is GlobalData.Instance.Language,
	/// so two calls return the same text unless that value changed in between.
	/// </summary>
	public static string getPuzzle_PuzzleGates_Plinth() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_PuzzleGates_Plinth;
		case Language.FRENCH:				return FrenchStrings.Puzzle_PuzzleGates_Plinth;
		case Language.GERMAN:				return GermanStrings.Puzzle_PuzzleGates_Plinth;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_PuzzleGates_Plinth;
		case Language.POLISH:				return PolishStrings.Puzzle_PuzzleGates_Plinth;
		case Language.SPANISH:				return SpanishStrings.Puzzle_PuzzleGates_Plinth;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_PuzzleGates_Plinth;
		}
		return null;
	}
	/// <summary>
	/// Lookup costs one switch on an enum value per call, with no caching. Calling it every frame
	/// always reflects the current language.
	/// </summary>
	public static string getPuzzle_PuzzleGates_NoElec() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_PuzzleGates_NoElec;
		case Language.FRENCH:				return FrenchStrings.Puzzle_PuzzleGates_NoElec;
		case Language.GERMAN:				return GermanStrings.Puzzle_PuzzleGates_NoElec;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_PuzzleGates_NoElec;
		case Language.POLISH:				return PolishStrings.Puzzle_PuzzleGates_NoElec;
		case Language.SPANISH:				return SpanishStrings.Puzzle_PuzzleGates_NoElec;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_PuzzleGates_NoElec;
		}
		return null;
	}
	/// <summary>
	/// Renaming Puzzle_Heavy_Wooden_Door means changing it in all seven language classes and in the
	/// matching case line here.
	/// </summary>
	public static string getPuzzle_Heavy_Wooden_Door() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Heavy_Wooden_Door;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Heavy_Wooden_Door;
		case Language.GERMAN:				return GermanStrings.Puzzle_Heavy_Wooden_Door;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Heavy_Wooden_Door;
		case Language.POLISH:				return PolishStrings.Puzzle_Heavy_Wooden_Door;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Heavy_Wooden_Door;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Heavy_Wooden_Door;
		}
		return null;
	}
	/// <summary>
	/// With Language set to RUSSIAN, the fifth line of this switch is skipped in favour of the
	/// fourth, which returns RussianStrings.Puzzle_Broken_Oar.
	/// </summary>
	public static string getPuzzle_Broken_Oar() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_Broken_Oar;
		case Language.FRENCH:				return FrenchStrings.Puzzle_Broken_Oar;
		case Language.GERMAN:				return GermanStrings.Puzzle_Broken_Oar;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_Broken_Oar;
		case Language.POLISH:				return PolishStrings.Puzzle_Broken_Oar;
		case Language.SPANISH:				return SpanishStrings.Puzzle_Broken_Oar;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_Broken_Oar;
		}
		return null;
	}
	/// <summary>
	/// This getter starts a run of cave-door entries. Each entry below reads a distinct field, so
	/// none of them shares text with another.
	/// </summary>
	public static string getPuzzle_CaveDoor_Mechanism() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Mechanism;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Mechanism;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Mechanism;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Mechanism;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Mechanism;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Mechanism;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Mechanism;
		}
		return null;
	}
	/// <summary>
	/// This getter reads Puzzle_CaveDoor_Thread. The following getter reads the Truncated variant
	/// from a separate field in each language.
	/// </summary>
	public static string getPuzzle_CaveDoor_Thread() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Thread;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Thread;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Thread;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Thread;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Thread;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Thread;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Thread;
		}
		return null;
	}
	/// <summary>
	/// As with the PuzzleGates pair, this value comes from its own field and not from the result of
	/// getPuzzle_CaveDoor_Thread, so both entries must exist for every language.
	/// </summary>
	public static string getPuzzle_CaveDoor_Thread_Truncated() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Thread_Truncated;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Thread_Truncated;
		}
		return null;
	}
	/// <summary>
	/// With Language set to SPANISH, this getter yields SpanishStrings.Puzzle_CaveDoor_Pole.
	/// </summary>
	public static string getPuzzle_CaveDoor_Pole() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Pole;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Pole;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Pole;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Pole;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Pole;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Pole;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Pole;
		}
		return null;
	}
	/// <summary>
	/// This getter and getPuzzle_CaveDoor_Lifter_Top read two different fields. Changing the Lifter
	/// text here does not change the _Top text returned by the next getter.
	/// </summary>
	public static string getPuzzle_CaveDoor_Lifter() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Lifter;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Lifter;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Lifter;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Lifter;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Lifter;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Lifter;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Lifter;
		}
		return null;
	}
	/// <summary>
	/// The _Top suffix belongs to the field name as written. The lookup is the same seven-way
	/// switch as the others.
	/// </summary>
	public static string getPuzzle_CaveDoor_Lifter_Top() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Lifter_Top;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Lifter_Top;
		}
		return null;
	}
	/// <summary>
	/// Adding a language means adding a case here and in every other getter. Any getter left
	/// without the case returns null for that language.
	/// </summary>
	public static string getPuzzle_CaveDoor_Sign() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CaveDoor_Sign;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CaveDoor_Sign;
		case Language.GERMAN:				return GermanStrings.Puzzle_CaveDoor_Sign;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CaveDoor_Sign;
		case Language.POLISH:				return PolishStrings.Puzzle_CaveDoor_Sign;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CaveDoor_Sign;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CaveDoor_Sign;
		}
		return null;
	}
	/// <summary>
	/// This getter is the first of the TriPuzzle entries, which are looked up the same way as every
	/// other getter, by the current language alone.
	/// </summary>
	public static string getPuzzle_TriPuzzle_WoodenTop() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.FRENCH:				return FrenchStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.GERMAN:				return GermanStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.POLISH:				return PolishStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.SPANISH:				return SpanishStrings.Puzzle_TriPuzzle_WoodenTop;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_TriPuzzle_WoodenTop;
		}
		return null;
	}
	/// <summary>
	/// With Language set to GERMAN, this getter yields GermanStrings.Puzzle_TriPuzzle_StonePlinth.
	/// </summary>
	public static string getPuzzle_TriPuzzle_StonePlinth() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.FRENCH:				return FrenchStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.GERMAN:				return GermanStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.POLISH:				return PolishStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.SPANISH:				return SpanishStrings.Puzzle_TriPuzzle_StonePlinth;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_TriPuzzle_StonePlinth;
		}
		return null;
	}
	/// <summary>
	/// If a language class lacks Puzzle_TriPuzzle_FootPlate, the build fails at the case line that
	/// names it, not at run time.
	/// </summary>
	public static string getPuzzle_TriPuzzle_FootPlate() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.FRENCH:				return FrenchStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.GERMAN:				return GermanStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.POLISH:				return PolishStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.SPANISH:				return SpanishStrings.Puzzle_TriPuzzle_FootPlate;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_TriPuzzle_FootPlate;
		}
		return null;
	}
	/// <summary>
	/// The returned value is used exactly as stored in the language class, with no formatting or
	/// substitution applied here.
	/// </summary>
	public static string getPuzzle_TriPuzzle_Complete() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_TriPuzzle_Complete;
		case Language.FRENCH:				return FrenchStrings.Puzzle_TriPuzzle_Complete;
		case Language.GERMAN:				return GermanStrings.Puzzle_TriPuzzle_Complete;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_TriPuzzle_Complete;
		case Language.POLISH:				return PolishStrings.Puzzle_TriPuzzle_Complete;
		case Language.SPANISH:				return SpanishStrings.Puzzle_TriPuzzle_Complete;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_TriPuzzle_Complete;
		}
		return null;
	}
	/// <summary>
	/// Unlike every other getter, this one has only three cases: ENGLISH, FRENCH and GERMAN.
	/// </summary>
	public static string getPuzzle_TriPuzzle_DEMOTEXT() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_TriPuzzle_DEMOTEXT;
		case Language.FRENCH:				return FrenchStrings.Puzzle_TriPuzzle_DEMOTEXT;
		case Language.GERMAN:				return GermanStrings.Puzzle_TriPuzzle_DEMOTEXT;
		}
		return null;
	}
	/// <summary>
	/// This getter covers a single Candle entry. The six numbered slot getters that follow each
	/// read their own field.
	/// </summary>
	public static string getPuzzle_HeatFan_Candle() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_Candle;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_Candle;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_Candle;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_Candle;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_Candle;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_Candle;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_Candle;
		}
		return null;
	}
	/// <summary>
	/// The slots are numbered 1 to 6, and each has its own getter rather than one getter taking an
	/// index. Adding a seventh slot needs a new getter plus a field in all seven language classes.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot1() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot1;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot1;
		}
		return null;
	}
	/// <summary>
	/// Slot 2 reads Puzzle_HeatFan_CandleSlot2. With Language set to ENGLISH, that is
	/// EnglishStrings.Puzzle_HeatFan_CandleSlot2.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot2() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot2;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot2;
		}
		return null;
	}
	/// <summary>
	/// Because each getter has no index parameter, there is no range check. A slot number outside 1
	/// to 6 has no getter to call.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot3() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot3;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot3;
		}
		return null;
	}
	/// <summary>
	/// Slot 4 follows the same pattern as slots 1 to 6, differing from them only in the digit of
	/// the field name.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot4() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot4;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot4;
		}
		return null;
	}
	/// <summary>
	/// With Language set to FRENCH, this getter returns FrenchStrings.Puzzle_HeatFan_CandleSlot5.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot5() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot5;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot5;
		}
		return null;
	}
	/// <summary>
	/// Slot 6 is the highest numbered slot that has a getter in this class.
	/// </summary>
	public static string getPuzzle_HeatFan_CandleSlot6() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_CandleSlot6;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_CandleSlot6;
		}
		return null;
	}
	/// <summary>
	/// This getter reads Puzzle_HeatFan_Fan, a separate field from the candle entries above.
	/// </summary>
	public static string getPuzzle_HeatFan_Fan() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_HeatFan_Fan;
		case Language.FRENCH:				return FrenchStrings.Puzzle_HeatFan_Fan;
		case Language.GERMAN:				return GermanStrings.Puzzle_HeatFan_Fan;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_HeatFan_Fan;
		case Language.POLISH:				return PolishStrings.Puzzle_HeatFan_Fan;
		case Language.SPANISH:				return SpanishStrings.Puzzle_HeatFan_Fan;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_HeatFan_Fan;
		}
		return null;
	}
	/// <summary>
	/// Puzzle_CogPuzzle_Cog and Puzzle_CogPuzzle_Cog1 are two distinct fields. This getter returns
	/// the unnumbered one.
	/// </summary>
	public static string getPuzzle_CogPuzzle_Cog() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_Cog;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_Cog;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_Cog;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_Cog;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_Cog;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_Cog;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_Cog;
		}
		return null;
	}
	/// <summary>
	/// This getter returns the Cog1 field, which is unrelated in storage to the Cog field returned
	/// by the getter above.
	/// </summary>
	public static string getPuzzle_CogPuzzle_Cog1() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_Cog1;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_Cog1;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_Cog1;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_Cog1;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_Cog1;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_Cog1;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_Cog1;
		}
		return null;
	}
	/// <summary>
	/// With Language set to POLISH, this getter yields PolishStrings.Puzzle_CogPuzzle_Lid.
	/// </summary>
	public static string getPuzzle_CogPuzzle_Lid() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_Lid;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_Lid;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_Lid;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_Lid;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_Lid;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_Lid;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_Lid;
		}
		return null;
	}
	/// <summary>
	/// This getter reads Puzzle_CogPuzzle_Handle. Each language class must declare it for this
	/// switch to compile.
	/// </summary>
	public static string getPuzzle_CogPuzzle_Handle() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_Handle;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_Handle;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_Handle;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_Handle;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_Handle;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_Handle;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_Handle;
		}
		return null;
	}
	/// <summary>
	/// This getter is a separate message from getPuzzle_CogPuzzle_Cog1, read from the field
	/// Puzzle_CogPuzzle_Cog1NotInplace in each class.
	/// </summary>
	public static string getPuzzle_CogPuzzle_Cog1NotInplace() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_Cog1NotInplace;
		}
		return null;
	}
	/// <summary>
	/// With Language set to BRAZILIAN_PORTUGUESE, this getter yields
	/// PortoStrings.Puzzle_CogPuzzle_BarInTheWay.
	/// </summary>
	public static string getPuzzle_CogPuzzle_BarInTheWay() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:				return EnglishStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.FRENCH:				return FrenchStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.GERMAN:				return GermanStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.RUSSIAN:				return RussianStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.POLISH:				return PolishStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.SPANISH:				return SpanishStrings.Puzzle_CogPuzzle_BarInTheWay;
		case Language.BRAZILIAN_PORTUGUESE:	return PortoStrings.Puzzle_CogPuzzle_BarInTheWay;
		}
		// As in each getter above, any unmatched language ends here with null.
		return null;
	}
}
