/*
 * Picks the narration text for the current language. Each getter switches on
 * GlobalData.Instance.Language and returns the same-named field of the matching per-language
 * strings class, with BRAZILIAN_PORTUGUESE served by PortoStrings. The language is read on every
 * call and nothing is cached, so a change of language shows up in the next getter called. Reading
 * Instance creates GlobalData if nothing has yet, and its Language then starts as ENGLISH. A
 * getter returns null only when Language holds a value outside the seven enum members, so callers
 * must cope with null.
 */
using UnityEngine;

public static partial class Localization {
	/// <summary>
	/// With Language set to FRENCH (enum value 1), the second case matches and the call returns
	/// FrenchStrings.Narration03_Line09; no other table is read on that call.
	/// </summary>
	public static string getNarration03_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line09;
		// RUSSIAN has value 6 and is the last enum member, yet it is tested third; a C# switch
		// picks its case by value, so the listing order has no effect on the result.
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line09;
		case Language.POLISH:
			return PolishStrings.Narration03_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line09;
		default:
			// Reached only for a Language outside ENGLISH to RUSSIAN, such as (Language)7 made by
			// casting an out-of-range int. An enum member added without its own case in each
			// getter would land here too and yield null.
			return null;
		}
	}
	/// <summary>
	/// For GERMAN (value 2) this returns GermanStrings.Narration03_Line10; the lookup happens at
	/// call time, so text fetched earlier in another language is not updated by it.
	/// </summary>
	public static string getNarration03_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line10;
		case Language.POLISH:
			return PolishStrings.Narration03_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH is enum value 3 but sits sixth among the cases; with it set,
	/// SpanishStrings.Narration03_Line11 is returned.
	/// </summary>
	public static string getNarration03_Line11() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line11;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line11;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line11;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line11;
		case Language.POLISH:
			return PolishStrings.Narration03_Line11;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line11;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line11;
		default:
			return null;
		}
	}
	/// <summary>
	/// For BRAZILIAN_PORTUGUESE (value 4) the table read is PortoStrings, whose name doesn't follow
	/// the language's, and the call yields PortoStrings.Narration03_Line12.
	/// </summary>
	public static string getNarration03_Line12() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration03_Line12;
		case Language.FRENCH:
			return FrenchStrings.Narration03_Line12;
		case Language.GERMAN:
			return GermanStrings.Narration03_Line12;
		case Language.RUSSIAN:
			return RussianStrings.Narration03_Line12;
		case Language.POLISH:
			return PolishStrings.Narration03_Line12;
		case Language.SPANISH:
			return SpanishStrings.Narration03_Line12;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration03_Line12;
		default:
			return null;
		}
	}
	/// <summary>
	/// Called in a fresh run before any language is applied, this returns
	/// EnglishStrings.Narration04_Line01, because the initializer's ENGLISH is still in place.
	/// </summary>
	public static string getNarration04_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line01;
		case Language.POLISH:
			return PolishStrings.Narration04_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// With POLISH (value 5), the fifth case listed matches and PolishStrings.Narration04_Line02
	/// comes back.
	/// </summary>
	public static string getNarration04_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line02;
		case Language.POLISH:
			return PolishStrings.Narration04_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN (value 6) yields RussianStrings.Narration04_Line03; a line fetched again after the
	/// player switches language comes back in the new language.
	/// </summary>
	public static string getNarration04_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line03;
		case Language.POLISH:
			return PolishStrings.Narration04_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// Every case names the field Narration04_Line04, matching the method's suffix, so renaming
	/// that field means editing all seven cases or the code won't compile.
	/// </summary>
	public static string getNarration04_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line04;
		case Language.POLISH:
			return PolishStrings.Narration04_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// Setting Language to FRENCH between two calls makes the second call return
	/// FrenchStrings.Narration04_Line05, even if the first call returned the English text.
	/// </summary>
	public static string getNarration04_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line05;
		case Language.POLISH:
			return PolishStrings.Narration04_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN yields GermanStrings.Narration04_Line06; the method takes no parameter, so the
	/// language can't be chosen per call, only through GlobalData.
	/// </summary>
	public static string getNarration04_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line06;
		case Language.POLISH:
			return PolishStrings.Narration04_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// For SPANISH this returns SpanishStrings.Narration04_Line07; an unknown Language value gives
	/// null instead, so callers should check the result before calling string members on it.
	/// </summary>
	public static string getNarration04_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line07;
		case Language.POLISH:
			return PolishStrings.Narration04_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// For POLISH this reads PolishStrings.Narration04_Line08, and the other six tables are not
	/// touched on that call.
	/// </summary>
	public static string getNarration04_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line08;
		case Language.POLISH:
			return PolishStrings.Narration04_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE is the last case listed, and it returns
	/// PortoStrings.Narration04_Line09.
	/// </summary>
	public static string getNarration04_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line09;
		case Language.POLISH:
			return PolishStrings.Narration04_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH, value 0 and the first case, returns EnglishStrings.Narration04_Line10, which is
	/// also what a freshly created GlobalData selects.
	/// </summary>
	public static string getNarration04_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line10;
		case Language.POLISH:
			return PolishStrings.Narration04_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN yields RussianStrings.Narration04_Line11; because Language is read on each call, two
	/// getters called on either side of a language change in one frame can return lines in two
	/// languages.
	/// </summary>
	public static string getNarration04_Line11() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line11;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line11;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line11;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line11;
		case Language.POLISH:
			return PolishStrings.Narration04_Line11;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line11;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line11;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN gives GermanStrings.Narration04_Line12; the method keeps no state, so calling it
	/// again with the same Language returns the same field value.
	/// </summary>
	public static string getNarration04_Line12() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration04_Line12;
		case Language.FRENCH:
			return FrenchStrings.Narration04_Line12;
		case Language.GERMAN:
			return GermanStrings.Narration04_Line12;
		case Language.RUSSIAN:
			return RussianStrings.Narration04_Line12;
		case Language.POLISH:
			return PolishStrings.Narration04_Line12;
		case Language.SPANISH:
			return SpanishStrings.Narration04_Line12;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration04_Line12;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH (value 1) returns FrenchStrings.Narration05_Line01; the switch is on the Language
	/// enum, not on GlobalData.LanguageIndex, so the Language field alone decides the table.
	/// </summary>
	public static string getNarration05_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line01;
		case Language.POLISH:
			return PolishStrings.Narration05_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// With SPANISH (value 3) the call returns SpanishStrings.Narration05_Line02; cases match by
	/// value, so SPANISH being listed after POLISH changes nothing.
	/// </summary>
	public static string getNarration05_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line02;
		case Language.POLISH:
			return PolishStrings.Narration05_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH yields PolishStrings.Narration05_Line03; even if LanguageIndex is 5, this reads
	/// whatever table the Language field names, which may differ when that field was never set from
	/// the index.
	/// </summary>
	public static string getNarration05_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line03;
		case Language.POLISH:
			return PolishStrings.Narration05_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// For BRAZILIAN_PORTUGUESE (value 4) the value comes from PortoStrings.Narration05_Line04; no
	/// table is named after the enum member itself.
	/// </summary>
	public static string getNarration05_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line04;
		case Language.POLISH:
			return PolishStrings.Narration05_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH gives EnglishStrings.Narration05_Line05; reading GlobalData.Instance here creates
	/// GlobalData if this is the first access in the run.
	/// </summary>
	public static string getNarration05_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line05;
		case Language.POLISH:
			return PolishStrings.Narration05_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN (value 6) returns RussianStrings.Narration05_Line06; a new language would need its
	/// own case here, or the getter would return null for it.
	/// </summary>
	public static string getNarration05_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line06;
		case Language.POLISH:
			return PolishStrings.Narration05_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN yields GermanStrings.Narration05_Line07, and the string comes back as the field holds
	/// it, with no trimming or formatting.
	/// </summary>
	public static string getNarration05_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line07;
		case Language.POLISH:
			return PolishStrings.Narration05_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH returns FrenchStrings.Narration05_Line08; switching back to ENGLISH before the next
	/// call restores EnglishStrings.Narration05_Line08 without any reload.
	/// </summary>
	public static string getNarration05_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line08;
		case Language.POLISH:
			return PolishStrings.Narration05_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// With SPANISH the call reads SpanishStrings.Narration05_Line09; a single table is read per
	/// call, decided entirely by the switch.
	/// </summary>
	public static string getNarration05_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line09;
		case Language.POLISH:
			return PolishStrings.Narration05_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH (value 5) yields PolishStrings.Narration05_Line10; (Language)5 cast from an int
	/// reaches the same case, since the switch compares the underlying value.
	/// </summary>
	public static string getNarration05_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration05_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration05_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration05_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration05_Line10;
		case Language.POLISH:
			return PolishStrings.Narration05_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration05_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration05_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE returns PortoStrings.Narration06_Line01; the field name is the same in
	/// every table, so each language's class must declare Narration06_Line01.
	/// </summary>
	public static string getNarration06_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line01;
		case Language.POLISH:
			return PolishStrings.Narration06_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH, the initial setting, gives EnglishStrings.Narration06_Line02; the other languages
	/// are used only once something assigns GlobalData.Instance.Language.
	/// </summary>
	public static string getNarration06_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line02;
		case Language.POLISH:
			return PolishStrings.Narration06_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN gives RussianStrings.Narration06_Line03; the getter does not fall back to English
	/// when the chosen table's field is empty or null.
	/// </summary>
	public static string getNarration06_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line03;
		case Language.POLISH:
			return PolishStrings.Narration06_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN (value 2) returns GermanStrings.Narration06_Line04; no parameter is taken, so the
	/// result depends only on the shared Language setting.
	/// </summary>
	public static string getNarration06_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line04;
		case Language.POLISH:
			return PolishStrings.Narration06_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH yields FrenchStrings.Narration06_Line05; an out-of-range value such as (Language)-1
	/// skips all seven cases and gives null.
	/// </summary>
	public static string getNarration06_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line05;
		case Language.POLISH:
			return PolishStrings.Narration06_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH (value 3) returns SpanishStrings.Narration06_Line06, even though SPANISH appears
	/// after RUSSIAN and POLISH in the case list.
	/// </summary>
	public static string getNarration06_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line06;
		case Language.POLISH:
			return PolishStrings.Narration06_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH reads PolishStrings.Narration06_Line07; the value is fetched on each call, so a
	/// caller that keeps it keeps the language in force at that moment.
	/// </summary>
	public static string getNarration06_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line07;
		case Language.POLISH:
			return PolishStrings.Narration06_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE (value 4) gives PortoStrings.Narration06_Line08 from the table named
	/// PortoStrings.
	/// </summary>
	public static string getNarration06_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line08;
		case Language.POLISH:
			return PolishStrings.Narration06_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH returns EnglishStrings.Narration06_Line09; a freshly created GlobalData leads here
	/// until the language is changed.
	/// </summary>
	public static string getNarration06_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line09;
		case Language.POLISH:
			return PolishStrings.Narration06_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN (value 6) yields RussianStrings.Narration06_Line10; renaming this field in any of
	/// the seven classes breaks compilation of this getter.
	/// </summary>
	public static string getNarration06_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration06_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration06_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration06_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration06_Line10;
		case Language.POLISH:
			return PolishStrings.Narration06_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration06_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration06_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN returns GermanStrings.Narration07_Line01; each call makes exactly one switch on the
	/// current Language and one field read.
	/// </summary>
	public static string getNarration07_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line01;
		case Language.POLISH:
			return PolishStrings.Narration07_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH (value 1) yields FrenchStrings.Narration07_Line02; a change to Language made after
	/// this returns does not alter the string already handed back.
	/// </summary>
	public static string getNarration07_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line02;
		case Language.POLISH:
			return PolishStrings.Narration07_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH gives SpanishStrings.Narration07_Line03; an invalid Language value instead yields
	/// null, so a caller should test for null before using the text.
	/// </summary>
	public static string getNarration07_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line03;
		case Language.POLISH:
			return PolishStrings.Narration07_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH (value 5) returns PolishStrings.Narration07_Line04; the switch reads the Language
	/// enum and ignores LanguageIndex.
	/// </summary>
	public static string getNarration07_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line04;
		case Language.POLISH:
			return PolishStrings.Narration07_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE returns PortoStrings.Narration07_Line05; it is the seventh case listed,
	/// though its enum value is 4.
	/// </summary>
	public static string getNarration07_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line05;
		case Language.POLISH:
			return PolishStrings.Narration07_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH (value 0) yields EnglishStrings.Narration07_Line06, the text used in a run where
	/// Language has never been changed.
	/// </summary>
	public static string getNarration07_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line06;
		case Language.POLISH:
			return PolishStrings.Narration07_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN returns RussianStrings.Narration07_Line07; an extra language member would reach
	/// default here and return null until a case is added.
	/// </summary>
	public static string getNarration07_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line07;
		case Language.POLISH:
			return PolishStrings.Narration07_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN (value 2) gives GermanStrings.Narration07_Line08; like the other getters it is
	/// static, so it is called on the class with no instance needed.
	/// </summary>
	public static string getNarration07_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line08;
		case Language.POLISH:
			return PolishStrings.Narration07_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH returns FrenchStrings.Narration07_Line09; if the field is null in that table, the
	/// getter passes the null on unchanged.
	/// </summary>
	public static string getNarration07_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line09;
		case Language.POLISH:
			return PolishStrings.Narration07_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH (value 3) yields SpanishStrings.Narration07_Line10; with no caching, two calls
	/// straddling a switch to GERMAN return text from two different tables.
	/// </summary>
	public static string getNarration07_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration07_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration07_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration07_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration07_Line10;
		case Language.POLISH:
			return PolishStrings.Narration07_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration07_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration07_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH gives PolishStrings.Narration08_Line01; the case for it comes before SPANISH here,
	/// which has no effect because cases match by value.
	/// </summary>
	public static string getNarration08_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line01;
		case Language.POLISH:
			return PolishStrings.Narration08_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE (value 4) returns PortoStrings.Narration08_Line02, taken from
	/// PortoStrings rather than a table named after the enum member.
	/// </summary>
	public static string getNarration08_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line02;
		case Language.POLISH:
			return PolishStrings.Narration08_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH returns EnglishStrings.Narration08_Line03; reading Instance here is enough to create
	/// GlobalData with its defaults if nothing has created it yet.
	/// </summary>
	public static string getNarration08_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line03;
		case Language.POLISH:
			return PolishStrings.Narration08_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN (value 6) yields RussianStrings.Narration08_Line04; the getter takes no argument, so
	/// tests that need another language must set GlobalData.Instance.Language first.
	/// </summary>
	public static string getNarration08_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line04;
		case Language.POLISH:
			return PolishStrings.Narration08_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN returns GermanStrings.Narration08_Line05; each language class has to declare
	/// Narration08_Line05 for this method to compile.
	/// </summary>
	public static string getNarration08_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line05;
		case Language.POLISH:
			return PolishStrings.Narration08_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH (value 1) gives FrenchStrings.Narration08_Line06; nothing here checks that the field
	/// is set, so an unset field comes back as null.
	/// </summary>
	public static string getNarration08_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line06;
		case Language.POLISH:
			return PolishStrings.Narration08_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH returns SpanishStrings.Narration08_Line07; casting an int of 7 or more to Language
	/// and calling this returns null from default.
	/// </summary>
	public static string getNarration08_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line07;
		case Language.POLISH:
			return PolishStrings.Narration08_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH (value 5) yields PolishStrings.Narration08_Line08; LanguageIndex plays no part in
	/// this switch.
	/// </summary>
	public static string getNarration08_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line08;
		case Language.POLISH:
			return PolishStrings.Narration08_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE gives PortoStrings.Narration08_Line09; switching to FRENCH before the
	/// next call gives FrenchStrings.Narration08_Line09 instead.
	/// </summary>
	public static string getNarration08_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line09;
		case Language.POLISH:
			return PolishStrings.Narration08_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH (value 0) returns EnglishStrings.Narration08_Line10, and it matches the first case
	/// checked.
	/// </summary>
	public static string getNarration08_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration08_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration08_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration08_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration08_Line10;
		case Language.POLISH:
			return PolishStrings.Narration08_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration08_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration08_Line10;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN gives RussianStrings.Narration09_Line01; no state is kept between calls, so the same
	/// Language always leads to the same field.
	/// </summary>
	public static string getNarration09_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line01;
		case Language.POLISH:
			return PolishStrings.Narration09_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN (value 2) returns GermanStrings.Narration09_Line02; any new Language member needs a
	/// case added here, or this getter gives null for it.
	/// </summary>
	public static string getNarration09_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line02;
		case Language.POLISH:
			return PolishStrings.Narration09_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH yields FrenchStrings.Narration09_Line03; one table is read per call, picked by the
	/// value of Language when the call starts.
	/// </summary>
	public static string getNarration09_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line03;
		case Language.POLISH:
			return PolishStrings.Narration09_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH (value 3) returns SpanishStrings.Narration09_Line04, matched by value even though it
	/// is listed sixth.
	/// </summary>
	public static string getNarration09_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line04;
		case Language.POLISH:
			return PolishStrings.Narration09_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH gives PolishStrings.Narration09_Line05; a caller showing this line has to handle the
	/// null case if Language could hold an unknown value.
	/// </summary>
	public static string getNarration09_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line05;
		case Language.POLISH:
			return PolishStrings.Narration09_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE (value 4) returns PortoStrings.Narration09_Line06 from the PortoStrings
	/// class.
	/// </summary>
	public static string getNarration09_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line06;
		case Language.POLISH:
			return PolishStrings.Narration09_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH yields EnglishStrings.Narration09_Line07; in a run where Language is never assigned,
	/// every call to this getter returns that field.
	/// </summary>
	public static string getNarration09_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration09_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration09_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration09_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration09_Line07;
		case Language.POLISH:
			return PolishStrings.Narration09_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration09_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration09_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN (value 6) gives RussianStrings.Narration12_Line01; a language change takes effect
	/// for this line at its next call, with no reload.
	/// </summary>
	public static string getNarration12_Line01() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line01;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line01;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line01;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line01;
		case Language.POLISH:
			return PolishStrings.Narration12_Line01;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line01;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line01;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN returns GermanStrings.Narration12_Line02; the method reads the shared setting and
	/// cannot be told to use a different language.
	/// </summary>
	public static string getNarration12_Line02() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line02;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line02;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line02;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line02;
		case Language.POLISH:
			return PolishStrings.Narration12_Line02;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line02;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line02;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH (value 1) yields FrenchStrings.Narration12_Line03; renaming Narration12_Line03 in one
	/// table without the others breaks this method's compilation.
	/// </summary>
	public static string getNarration12_Line03() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line03;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line03;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line03;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line03;
		case Language.POLISH:
			return PolishStrings.Narration12_Line03;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line03;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line03;
		default:
			return null;
		}
	}
	/// <summary>
	/// SPANISH returns SpanishStrings.Narration12_Line04; if Language came from casting an
	/// out-of-range stored number, default returns null instead.
	/// </summary>
	public static string getNarration12_Line04() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line04;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line04;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line04;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line04;
		case Language.POLISH:
			return PolishStrings.Narration12_Line04;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line04;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line04;
		default:
			return null;
		}
	}
	/// <summary>
	/// POLISH (value 5) yields PolishStrings.Narration12_Line05, chosen only by the Language enum
	/// field.
	/// </summary>
	public static string getNarration12_Line05() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line05;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line05;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line05;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line05;
		case Language.POLISH:
			return PolishStrings.Narration12_Line05;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line05;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line05;
		default:
			return null;
		}
	}
	/// <summary>
	/// BRAZILIAN_PORTUGUESE gives PortoStrings.Narration12_Line06; it is the last case listed, and
	/// its value is 4.
	/// </summary>
	public static string getNarration12_Line06() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line06;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line06;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line06;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line06;
		case Language.POLISH:
			return PolishStrings.Narration12_Line06;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line06;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line06;
		default:
			return null;
		}
	}
	/// <summary>
	/// ENGLISH (value 0) returns EnglishStrings.Narration12_Line07, the result a fresh GlobalData
	/// gives before any language change.
	/// </summary>
	public static string getNarration12_Line07() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line07;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line07;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line07;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line07;
		case Language.POLISH:
			return PolishStrings.Narration12_Line07;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line07;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line07;
		default:
			return null;
		}
	}
	/// <summary>
	/// RUSSIAN yields RussianStrings.Narration12_Line08; the field value is returned as stored,
	/// without trimming or fallback.
	/// </summary>
	public static string getNarration12_Line08() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line08;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line08;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line08;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line08;
		case Language.POLISH:
			return PolishStrings.Narration12_Line08;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line08;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line08;
		default:
			return null;
		}
	}
	/// <summary>
	/// GERMAN (value 2) gives GermanStrings.Narration12_Line09; two calls made before and after a
	/// language change can return different strings.
	/// </summary>
	public static string getNarration12_Line09() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line09;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line09;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line09;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line09;
		case Language.POLISH:
			return PolishStrings.Narration12_Line09;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line09;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line09;
		default:
			return null;
		}
	}
	/// <summary>
	/// FRENCH returns FrenchStrings.Narration12_Line10; like every getter here, it reads Language
	/// once per call and picks exactly one of the seven tables.
	/// </summary>
	public static string getNarration12_Line10() {
		switch (GlobalData.Instance.Language) {
		case Language.ENGLISH:
			return EnglishStrings.Narration12_Line10;
		case Language.FRENCH:
			return FrenchStrings.Narration12_Line10;
		case Language.GERMAN:
			return GermanStrings.Narration12_Line10;
		case Language.RUSSIAN:
			return RussianStrings.Narration12_Line10;
		case Language.POLISH:
			return PolishStrings.Narration12_Line10;
		case Language.SPANISH:
			return SpanishStrings.Narration12_Line10;
		case Language.BRAZILIAN_PORTUGUESE:
			return PortoStrings.Narration12_Line10;
		default:
			return null;
		}
	}
}
