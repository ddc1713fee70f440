/*
 * Returns one translated string per getter, chosen by the language held in
 * GlobalData.Instance.Language at the moment of the call. Each getter is a parameterless static
 * method: it switches on that shared setting and returns the same-named static member of
 * EnglishStrings, FrenchStrings, GermanStrings, RussianStrings, PolishStrings, SpanishStrings or
 * PortoStrings. Nothing is cached, so the language in effect when a getter runs decides its
 * result. A language value with no case falls to default and yields null rather than the English
 * text.
 */
using UnityEngine;

public static partial class Localization {
	/// <summary>
	/// Given Language.FRENCH, the switch below lands on the FRENCH case and returns
	/// FrenchStrings.Puzzle_Semaphore_GlassLid. There are no parameters, so the method name alone
	/// selects which entry is fetched.
	/// </summary>
	public static string getPuzzle_Semaphore_GlassLid() {
		// The setting is read here on every call rather than stored, so a change to
		// GlobalData.Instance.Language affects the next call at once. If Instance evaluates to
		// null, this read throws NullReferenceException before any case is tested.
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_GlassLid;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_GlassLid;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_GlassLid;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_GlassLid;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_GlassLid;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_GlassLid;
		// Brazilian Portuguese is the one language whose string class is not named after the enum
		// member: it maps to PortoStrings.
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_GlassLid;
		// Any Language value without a case here yields null, including an integer cast to
		// Language that matches no listed member. Nothing falls back to English, so callers that
		// display the result need to handle null.
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.SPANISH this returns SpanishStrings.Puzzle_Semaphore_AncientStone. The order of
	/// the cases has no effect, because the switch matches by value.
	/// </summary>
	public static string getPuzzle_Semaphore_AncientStone() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_AncientStone;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_AncientStone;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_AncientStone;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_AncientStone;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_AncientStone;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_AncientStone;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_AncientStone;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns the BrennansSign entry for the current language. A string handed back earlier is not
	/// updated when the language changes, so text already shown keeps the old language until this
	/// getter is called again.
	/// </summary>
	public static string getPuzzle_Semaphore_BrennansSign() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_BrennansSign;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_BrennansSign;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_BrennansSign;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_BrennansSign;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_BrennansSign;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_BrennansSign;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_BrennansSign;
		default:
			return null;
		}
	}
	/// <summary>
	/// Adding another language means adding a case to this getter and to every sibling. A getter
	/// left without the new case still compiles, but it returns null for that language.
	/// </summary>
	public static string getPuzzle_Semaphore_SmallBronzeKey() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_SmallBronzeKey;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_SmallBronzeKey;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.POLISH this yields PolishStrings.Puzzle_Semaphore_SemaphoreCase. Every one of
	/// the seven string classes must declare a member with this exact name, or the matching
	/// reference below fails to compile.
	/// </summary>
	public static string getPuzzle_Semaphore_SemaphoreCase() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_SemaphoreCase;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_SemaphoreCase;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns the StoneStore entry. The class is static and declares no fields, so the only state
	/// any getter depends on is the language read from GlobalData.Instance.
	/// </summary>
	public static string getPuzzle_Semaphore_StoneStore() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_StoneStore;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_StoneStore;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_StoneStore;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_StoneStore;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_StoneStore;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_StoneStore;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_StoneStore;
		default:
			return null;
		}
	}
	/// <summary>
	/// SmallCopperKey has the same shape as SmallBronzeKey above. The two differ only in the member
	/// they read, so renaming that member in the string classes means editing all seven return
	/// lines of the matching getter.
	/// </summary>
	public static string getPuzzle_Semaphore_SmallCopperKey() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_SmallCopperKey;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_SmallCopperKey;
		default:
			return null;
		}
	}
	/// <summary>
	/// With Language.RUSSIAN this returns RussianStrings.Puzzle_Semaphore_Disk, and with ENGLISH it
	/// returns EnglishStrings.Puzzle_Semaphore_Disk. No other language reaches either of those
	/// members.
	/// </summary>
	public static string getPuzzle_Semaphore_Disk() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_Semaphore_Disk;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_Semaphore_Disk;
		case Language.GERMAN:
			return GermanStrings.Puzzle_Semaphore_Disk;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_Semaphore_Disk;
		case Language.POLISH:
			return PolishStrings.Puzzle_Semaphore_Disk;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_Semaphore_Disk;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_Semaphore_Disk;
		default:
			return null;
		}
	}
	/// <summary>
	/// Lock_Open is fetched the same way as the semaphore entries. The TriPuzzle prefix only
	/// mirrors the member names in the string classes and adds no logic.
	/// </summary>
	public static string getPuzzle_TriPuzzle_Lock_Open() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.GERMAN:
			return GermanStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.POLISH:
			return PolishStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_TriPuzzle_Lock_Open;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_TriPuzzle_Lock_Open;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns the tip text for the current language; for Language.GERMAN that is
	/// GermanStrings.Puzzle_TriPuzzle_Tip.
	/// </summary>
	public static string getPuzzle_TriPuzzle_Tip() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_TriPuzzle_Tip;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_TriPuzzle_Tip;
		case Language.GERMAN:
			return GermanStrings.Puzzle_TriPuzzle_Tip;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_TriPuzzle_Tip;
		case Language.POLISH:
			return PolishStrings.Puzzle_TriPuzzle_Tip;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_TriPuzzle_Tip;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_TriPuzzle_Tip;
		default:
			return null;
		}
	}
	/// <summary>
	/// Every case returns directly, so control never falls through from one language to the next
	/// and no break statements are needed.
	/// </summary>
	public static string getPuzzle_TriPuzzle_Well() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Puzzle_TriPuzzle_Well;
		case Language.FRENCH:
			return FrenchStrings.Puzzle_TriPuzzle_Well;
		case Language.GERMAN:
			return GermanStrings.Puzzle_TriPuzzle_Well;
		case Language.RUSSIAN:
			return RussianStrings.Puzzle_TriPuzzle_Well;
		case Language.POLISH:
			return PolishStrings.Puzzle_TriPuzzle_Well;
		case Language.SPANISH:
			return SpanishStrings.Puzzle_TriPuzzle_Well;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Puzzle_TriPuzzle_Well;
		default:
			return null;
		}
	}
	/// <summary>
	/// Narration01 is exposed as one getter per line, and each call reads the language
	/// independently. For Language.ENGLISH this returns EnglishStrings.Narration01_Line01.
	/// </summary>
	public static string getNarration01_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line01;
		case Language.POLISH:
			return PolishStrings.Narration01_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.BRAZILIAN_PORTUGUESE this returns PortoStrings.Narration01_Line02, the same
	/// member name used in the other six classes.
	/// </summary>
	public static string getNarration01_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line02;
		case Language.POLISH:
			return PolishStrings.Narration01_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// Code that builds a passage from several of these getters can mix languages if the setting
	/// changes between calls, because no getter fixes the language for a whole sequence.
	/// </summary>
	public static string getNarration01_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line03;
		case Language.POLISH:
			return PolishStrings.Narration01_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// Nothing here accepts a line number. Code that steps through a narration by index must map
	/// index 4 to this getter itself.
	/// </summary>
	public static string getNarration01_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line04;
		case Language.POLISH:
			return PolishStrings.Narration01_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// With ENGLISH selected this returns EnglishStrings.Narration01_Line05; with SPANISH it
	/// returns SpanishStrings.Narration01_Line05.
	/// </summary>
	public static string getNarration01_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line05;
		case Language.POLISH:
			return PolishStrings.Narration01_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.FRENCH the result is FrenchStrings.Narration01_Line06. Only the prefix of the
	/// returned member changes from case to case; the part after the dot stays the same.
	/// </summary>
	public static string getNarration01_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line06;
		case Language.POLISH:
			return PolishStrings.Narration01_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// A GERMAN setting is matched by its case and returns GermanStrings.Narration01_Line07; only a
	/// language missing from the seven cases reaches default.
	/// </summary>
	public static string getNarration01_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line07;
		case Language.POLISH:
			return PolishStrings.Narration01_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// If the language is RUSSIAN, the lookup resolves to RussianStrings.Narration01_Line08. The
	/// value comes back exactly as the string class holds it, with no formatting or trimming.
	/// </summary>
	public static string getNarration01_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line08;
		case Language.POLISH:
			return PolishStrings.Narration01_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// With POLISH selected this returns PolishStrings.Narration01_Line09. A null from the default
	/// case affects only this line, because each getter is evaluated on its own.
	/// </summary>
	public static string getNarration01_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line09;
		case Language.POLISH:
			return PolishStrings.Narration01_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// The zero-padded suffix must match the member names exactly; Narration01_Line10 and a
	/// hypothetical Line1 would be different members.
	/// </summary>
	public static string getNarration01_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line10;
		case Language.POLISH:
			return PolishStrings.Narration01_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// Line11 is the highest-numbered Narration01 getter in this class. For Language.SPANISH it
	/// returns SpanishStrings.Narration01_Line11.
	/// </summary>
	public static string getNarration01_Line11() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration01_Line11;
		case Language.FRENCH:
			return FrenchStrings.Narration01_Line11;
		case Language.GERMAN:
			return GermanStrings.Narration01_Line11;
		case Language.RUSSIAN:
			return RussianStrings.Narration01_Line11;
		case Language.POLISH:
			return PolishStrings.Narration01_Line11;
		case Language.SPANISH:
			return SpanishStrings.Narration01_Line11;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration01_Line11;
		default:
			return null;
		}
	}
	/// <summary>
	/// Narration02 starts here and is numbered Line01 to Line13 with the same zero-padded suffixes.
	/// For Language.FRENCH this returns FrenchStrings.Narration02_Line01.
	/// </summary>
	public static string getNarration02_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line01;
		case Language.POLISH:
			return PolishStrings.Narration02_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// Each call costs one property read and one switch, so the getter can be called whenever the
	/// line is needed, without keeping a copy.
	/// </summary>
	public static string getNarration02_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line02;
		case Language.POLISH:
			return PolishStrings.Narration02_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.GERMAN this resolves to GermanStrings.Narration02_Line03; for
	/// BRAZILIAN_PORTUGUESE it resolves to PortoStrings.Narration02_Line03.
	/// </summary>
	public static string getNarration02_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line03;
		case Language.POLISH:
			return PolishStrings.Narration02_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// Narration02_Line04 shares its numbering with Narration01_Line04 and Narration03_Line04. The
	/// narration prefix in the method name is what keeps them apart.
	/// </summary>
	public static string getNarration02_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line04;
		case Language.POLISH:
			return PolishStrings.Narration02_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// With RUSSIAN active the result is RussianStrings.Narration02_Line05. Only the language
	/// setting changes the result of this getter, since it takes no parameters.
	/// </summary>
	public static string getNarration02_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line05;
		case Language.POLISH:
			return PolishStrings.Narration02_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns Narration02_Line06 from the class matching the current language, such as
	/// PolishStrings for Language.POLISH.
	/// </summary>
	public static string getNarration02_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line06;
		case Language.POLISH:
			return PolishStrings.Narration02_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// Unlike the ENGLISH case, which returns EnglishStrings.Narration02_Line07, an unlisted
	/// language produces null rather than any text.
	/// </summary>
	public static string getNarration02_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line07;
		case Language.POLISH:
			return PolishStrings.Narration02_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.SPANISH this yields SpanishStrings.Narration02_Line08. If the member is removed
	/// from any of the seven classes, this getter no longer compiles.
	/// </summary>
	public static string getNarration02_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line08;
		case Language.POLISH:
			return PolishStrings.Narration02_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns the ninth Narration02 line. Switching the language between two calls of this getter
	/// returns two different translations of the same line.
	/// </summary>
	public static string getNarration02_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line09;
		case Language.POLISH:
			return PolishStrings.Narration02_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// With FRENCH selected this resolves to FrenchStrings.Narration02_Line10; with GERMAN it
	/// resolves to GermanStrings.Narration02_Line10.
	/// </summary>
	public static string getNarration02_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line10;
		case Language.POLISH:
			return PolishStrings.Narration02_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// A caller that loops over Narration02 lines cannot pass an index and must call this getter by
	/// name for the eleventh line.
	/// </summary>
	public static string getNarration02_Line11() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line11;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line11;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line11;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line11;
		case Language.POLISH:
			return PolishStrings.Narration02_Line11;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line11;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line11;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.BRAZILIAN_PORTUGUESE the result is PortoStrings.Narration02_Line12. The Porto
	/// prefix applies to every line, not only to the puzzle entries.
	/// </summary>
	public static string getNarration02_Line12() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line12;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line12;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line12;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line12;
		case Language.POLISH:
			return PolishStrings.Narration02_Line12;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line12;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line12;
		default:
			return null;
		}
	}
	/// <summary>
	/// Line13 is the highest-numbered Narration02 getter in this class. For Language.RUSSIAN it
	/// returns RussianStrings.Narration02_Line13.
	/// </summary>
	public static string getNarration02_Line13() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration02_Line13;
		case Language.FRENCH:
			return FrenchStrings.Narration02_Line13;
		case Language.GERMAN:
			return GermanStrings.Narration02_Line13;
		case Language.RUSSIAN:
			return RussianStrings.Narration02_Line13;
		case Language.POLISH:
			return PolishStrings.Narration02_Line13;
		case Language.SPANISH:
			return SpanishStrings.Narration02_Line13;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration02_Line13;
		default:
			return null;
		}
	}
	/// <summary>
	/// Narration03 starts here and is numbered Line01 to Line08. For Language.ENGLISH this returns
	/// EnglishStrings.Narration03_Line01.
	/// </summary>
	public static string getNarration03_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line01;
		case Language.POLISH:
			return PolishStrings.Narration03_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// With POLISH active this returns PolishStrings.Narration03_Line02. The getter neither
	/// validates nor substitutes the value it reads.
	/// </summary>
	public static string getNarration03_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line02;
		case Language.POLISH:
			return PolishStrings.Narration03_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.SPANISH the result is SpanishStrings.Narration03_Line03. Any language outside
	/// the seven listed still reaches default and gives null.
	/// </summary>
	public static string getNarration03_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line03;
		case Language.POLISH:
			return PolishStrings.Narration03_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns the fourth Narration03 line. Because the language is re-read here, a caller that
	/// resumes the narration after a language change gets the new translation from this line on.
	/// </summary>
	public static string getNarration03_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line04;
		case Language.POLISH:
			return PolishStrings.Narration03_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// For Language.FRENCH this resolves to FrenchStrings.Narration03_Line05; for GERMAN it
	/// resolves to GermanStrings.Narration03_Line05.
	/// </summary>
	public static string getNarration03_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line05;
		case Language.POLISH:
			return PolishStrings.Narration03_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// With BRAZILIAN_PORTUGUESE selected this returns PortoStrings.Narration03_Line06; with
	/// RUSSIAN it returns RussianStrings.Narration03_Line06.
	/// </summary>
	public static string getNarration03_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line06;
		case Language.POLISH:
			return PolishStrings.Narration03_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// Returns Narration03_Line07 for the active language. Like every getter here it is static, so
	/// no instance of the class is needed to call it.
	/// </summary>
	public static string getNarration03_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line07;
		case Language.POLISH:
			return PolishStrings.Narration03_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// Line08 is the highest-numbered Narration03 getter in this class. For Language.ENGLISH it
	/// returns EnglishStrings.Narration03_Line08, and an uncovered language returns null.
	/// </summary>
	public static string getNarration03_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line08;
		case Language.POLISH:
			return PolishStrings.Narration03_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line08;
		default:
			return null;
		}
	}
}
